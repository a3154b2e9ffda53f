/*
 * Simulates Wi-Fi operations with fixed data: a scan waits three seconds and returns four test
 * networks with the hidden flag set, known networks come from a static list and the status is
 * always on. Connect outcomes are picked by SSID from a lookup table, so each test name yields a
 * different state, while disconnect and forget do nothing.
 */
using System.Diagnostics.CodeAnalysis;

namespace WelreNo.CyleZo.API.Services.WiFiManager
{
    [ExcludeFromCodeCoverage]
    internal sealed class MockWiFiManagerService : IWiFiManagerService
    {
        public async Task<IWiFiScanResult> ScanNetworksAsync(CancellationToken token = default)
        {
            // The delay observes the token, so a cancelled scan ends early with an exception.
            await Task.Delay(TimeSpan.FromSeconds(3), token);
            return new WiFiScanResult
            {
                Networks = ScanNetworks,
                Hidden = true
            };
        }

        public Task<IEnumerable<IWiFiKnownNetwork>> GetKnownNetworksAsync(CancellationToken token = default)
        {
            // Only checks for cancellation; the static list is returned at once.
            token.ThrowIfCancellationRequested();
            return Task.FromResult<IEnumerable<IWiFiKnownNetwork>>(KnownNetworks);
        }

        public Task<bool> GetWifiStatus(CancellationToken token = default)
        {
            token.ThrowIfCancellationRequested();

            return Task.FromResult(true);
        }

        public Task<WiFiConnectState> ConnectToNetwork(string ssid, char[]? password, bool hidden, CancellationToken token = default)
        {
            token.ThrowIfCancellationRequested();
            // Hidden requests succeed at once, without checking the SSID or password.
            if (hidden) return Task.FromResult(WiFiConnectState.Connected);
            // An SSID not in the scan list, such as the third known network, yields
            // UnknownNetwork.
            var network = ScanNetworks.FirstOrDefault(x => string.Equals(x.Ssid, ssid, StringComparison.InvariantCulture));
            if (network is null) return Task.FromResult(WiFiConnectState.UnknownNetwork);
            bool is_known = KnownNetworks.Any(x => string.Equals(x.Ssid, ssid, StringComparison.InvariantCulture));
            
            WiFiConnectState GetState(string ssid)
            {
                // The indexer throws for a missing key, but this runs only for scanned SSIDs, and
                // all four have table entries.
                return WifiToState[ssid];
            }

            // Known networks need no password; otherwise a null password gives MissingPassword.
            // E.g. "Test - Invalid password" is unknown, so it returns InvalidPassword with a
            // password and MissingPassword without one, while "Test - Connected" returns Connected
            // either way.
            return is_known ? Task.FromResult(GetState(ssid)) : password == null ? Task.FromResult(WiFiConnectState.MissingPassword) : Task.FromResult(GetState(ssid));
        }

        public Task DisconnectFromNetwork(string ssid, CancellationToken token = default)
        {
            return Task.CompletedTask;
        }

        public Task ForgetNetwork(string ssid, CancellationToken token = default)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// These names are shared by the scan list, the known list and the state table, tying each
        /// test SSID to one outcome.
        /// </summary>
        public const string SsidConnect             = "Test - Connected";
        public const string SsidConnectNoInternet   = "Test - Connected no internet";
        public const string SsidInvalidPassword     = "Test - Invalid password";
        public const string SsidError               = "Test - Error";

        /// <summary>
        /// Each network has a single access point, all with the same BSSID text, and Security is
        /// left unset.
        /// </summary>
        private static readonly IWiFiScanNetwork[] ScanNetworks =
        {
            new WiFiScanNetwork
            {
                Ssid        = SsidConnect,
                Connected   = false,
                AccessPoints = new IWiFiAccessPoint[]
                {
                    new WiFiAccessPoint
                    {
                        Bssid   = "AA:BB:CC:DD:EE:FF",
                        Channel = 1,
                        Rate    = 130,
                        Signal  = 60
                    }
                }
            },
            new WiFiScanNetwork
            {
                Ssid        = SsidConnectNoInternet,
                Connected   = false,
                AccessPoints = new IWiFiAccessPoint[]
                {
                    new WiFiAccessPoint
                    {
                        Bssid   = "AA:BB:CC:DD:EE:FF",
                        Channel = 6,
                        Rate    = 117,
                        Signal  = 50
                    }
                }
            },
            new WiFiScanNetwork
            {
                Ssid        = SsidInvalidPassword,
                Connected   = false,
                AccessPoints = new IWiFiAccessPoint[]
                {
                    new WiFiAccessPoint
                    {
                        Bssid   = "AA:BB:CC:DD:EE:FF",
                        Channel = 1,
                        Rate    = 540,
                        Signal  = 70
                    }
                }
            },
            new WiFiScanNetwork
            {
                Ssid        = SsidError,
                Connected   = false,
                AccessPoints = new IWiFiAccessPoint[]
                {
                    new WiFiAccessPoint
                    {
                        Bssid   = "AA:BB:CC:DD:EE:FF",
                        Channel = 1,
                        Rate    = 540,
                        Signal  = 70
                    }
                }
            }
        };

        /// <summary>
        /// The first two entries match scanned SSIDs; the third is never scanned, so connecting to
        /// it fails as unknown.
        /// </summary>
        private static readonly IWiFiKnownNetwork[] KnownNetworks =
        {
            new WifiKnownNetwork
            {
                Ssid = "Test - Connected",
                Connected = false,
            },
            new WifiKnownNetwork
            {
                Ssid = "Test - Connected no internet",
                Connected = false,
            },
            new WifiKnownNetwork
            {
                Ssid = "Test network - Unavailable",
                Connected = false,
            }
        };

        /// <summary>
        /// Maps each scanned SSID to the state ConnectToNetwork returns once the known-network and
        /// password checks pass.
        /// </summary>
        private static readonly Dictionary<string, WiFiConnectState> WifiToState = new Dictionary<string, WiFiConnectState>
        {
            { SsidConnect, WiFiConnectState.Connected },
            { SsidConnectNoInternet, WiFiConnectState.ConnectedNoInternet },
            { SsidInvalidPassword, WiFiConnectState.InvalidPassword },
            { SsidError, WiFiConnectState.Error }
        };
    }
}
