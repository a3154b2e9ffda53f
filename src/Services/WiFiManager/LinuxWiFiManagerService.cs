/*
 * Manages Wi-Fi on Linux by building nmcli command lines, running them through the injected
 * command service and parsing nmcli's terse colon-separated output. Scan and known-network queries
 * turn each output line into a field array. Connecting first reads the known-network list to
 * choose between bringing up a saved profile and a fresh connect, and a failed fresh connect
 * deletes the profile of that name. Every SSID or password placed on a command line passes through
 * EscapeQuoted first.
 */
using WelreNo.CyleZo.API.Services.SystemCommand;

namespace WelreNo.CyleZo.API.Services.WiFiManager
{
    internal sealed class LinuxWiFiManagerService : IWiFiManagerService
    {
        private readonly ISystemCommandService _systemCommandService;

        public LinuxWiFiManagerService(ISystemCommandService systemCommandService)
        {
            _systemCommandService = systemCommandService;
        }

        public async Task<IWiFiScanResult> ScanNetworksAsync(CancellationToken token = default)
        {
            var result                         = await _systemCommandService.RunAsync("nmcli -t -f in-use,bssid,ssid,chan,signal,security dev wifi", token);
            // Terse nmcli output escapes literal colons as "\:", so the split uses a negative
            // lookbehind to break only on unescaped colons and then restores them; e.g.
            // "*:AA\:BB:Home:6:70:WPA2" gives ["*", "AA:BB", "Home", "6", "70", "WPA2"].
            IEnumerable<string[]> lineArguments = result.Output.Split("\n").Where(v => !string.IsNullOrWhiteSpace(v)).Select(v => System.Text.RegularExpressions.Regex.Split(v, @"(?<!\\):").Select(a => a.Replace("\\:", ":")).ToArray());
            // Grouping by SSID (field 2) merges several BSSIDs of one network into one entry,
            // which counts as connected if any row has "*" in the in-use field; int.Parse throws
            // on non-numeric channel or signal text.
            var access_points = lineArguments.GroupBy(v => v[2]).Select(networks => new WiFiScanNetwork
            {
                Ssid = networks.Key,
                Connected = networks.Any(v => v[0] == "*"),
                AccessPoints = networks.Select(v => new WiFiAccessPoint
                {
                    Bssid   = v[1],
                    Channel = int.Parse(v[3]),
                    Signal  = int.Parse(v[4]),
                    Security = ParseWifiNetworkSecurity(v[5])
                })
            });
            
            // Empty SSIDs are hidden networks: they are left out of the list and show only through
            // the Hidden flag. The query is deferred, so each enumeration evaluates it again.
            return new WiFiScanResult
            {
                Networks = access_points.Where(v=>!string.IsNullOrWhiteSpace(v.Ssid)),
                Hidden = access_points.Any(v=>string.IsNullOrWhiteSpace(v.Ssid))
            };
        }

        public async Task<IEnumerable<IWiFiKnownNetwork>> GetKnownNetworksAsync(CancellationToken token = default)
        {
            var result                         = await _systemCommandService.RunAsync("nmcli -t -f active,name con", token);
            IEnumerable<string[]> lineArguments = result.Output.Split("\n").Where(v => !string.IsNullOrWhiteSpace(v)).Select(v => System.Text.RegularExpressions.Regex.Split(v, @"(?<!\\):").Select(a => a.Replace("\\:", ":")).ToArray());
            // The command has no type filter, so every connection profile name comes back; only an
            // active field of exactly "yes" marks it connected.
            var networks = lineArguments.Select(v => new WifiKnownNetwork
            {
                Connected = v[0] == "yes",
                Ssid = v[1]
            });

            return networks;
        }

        public async Task<bool> GetWifiStatus(CancellationToken token = default)
        {
            var result = await _systemCommandService.RunAsync("nmcli -t -f active,type con", token);
            // Splits on plain ":" and keeps lines whose type mentions wireless or wifi; e.g.
            // "yes:802-11-wireless" makes the result true.
            var state = result.Output.Split("\n").Where(v => !string.IsNullOrWhiteSpace(v)).Select(v => v.Split(":")).Where(v => v[1].Contains("wireless") || v[1].Contains("wifi")).Any(v => v[0].StartsWith("yes"));
            return state;
        }

        public async Task<WiFiConnectState> ConnectToNetwork(string ssid, char[]? password, bool hidden, CancellationToken token = default)
        {
            string hiddenArg = hidden ? "hidden yes" : "";
            // True only when no password was given and a saved profile has exactly this name; that
            // profile is then brought up by name instead of creating a new connection.
            bool savedUp = password is null && (await GetKnownNetworksAsync(token)).Any(v => v.Ssid == ssid);
            var result = password is null ?
                            savedUp ?
                                await _systemCommandService.RunAsync($"nmcli con up '{EscapeQuoted(ssid)}'", token) :
                                await _systemCommandService.RunAsync($"nmcli dev wifi connect '{EscapeQuoted(ssid)}' {hiddenArg}", token)
                        :  await _systemCommandService.RunAsync($"nmcli dev wifi connect '{EscapeQuoted(ssid)}' password '{EscapeQuoted(string.Join("", password))}' {hiddenArg}", token);
            // A failed attempt deletes the connection by that name, except when a saved profile
            // was brought up by name.
            if (!result.Success)
            {
                if (!savedUp)
                    await _systemCommandService.RunAsync($"nmcli con delete '{EscapeQuoted(ssid)}'", token);
                return WiFiConnectState.Error;
            }

            return WiFiConnectState.Connected;
        }

        public async Task DisconnectFromNetwork(string ssid, CancellationToken token = default)
        {
            await _systemCommandService.RunAsync($"nmcli con down '{EscapeQuoted(ssid)}'", token);
        }

        public async Task ForgetNetwork(string ssid, CancellationToken token = default)
        {
            await _systemCommandService.RunAsync($"nmcli con delete '{EscapeQuoted(ssid)}'", token);
        }

        /// <summary>
        /// Makes a value safe inside single quotes for the shell: each ' becomes '\'' (close,
        /// escaped quote, reopen), so "Bob's" is sent as 'Bob'\''s'; null becomes empty.
        /// </summary>
        private static string EscapeQuoted(string? value)
        {
            return (value ?? string.Empty).Replace("'", "'\\''");
        }

        /// <summary>
        /// The security field is space-separated, e.g. "WPA2 802.1X"; the first token that matches
        /// wins, with "WPA2" mapped to WPA2Personal and other tokens matched by enum name, and no
        /// match at all gives Open.
        /// </summary>
        private static WiFiNetworkSecurity ParseWifiNetworkSecurity(string security)
        {
            var args = security.Split(" ");
            foreach (var arg in args)
            {
                WiFiNetworkSecurity? match = null;
                if (arg == "WPA2")
                {
                    match = WiFiNetworkSecurity.WPA2Personal;
                } else if(Enum.TryParse(arg, out WiFiNetworkSecurity value))
                {
                    match = value;
                }
                    
                if(match is not null) return (WiFiNetworkSecurity)match;
            }

            return WiFiNetworkSecurity.Open;
        }
    }
}
