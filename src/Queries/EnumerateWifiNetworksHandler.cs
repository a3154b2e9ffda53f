/*
 * Answers a Wi-Fi listing query by starting the saved-network lookup and a network scan on the
 * injected Wi-Fi manager at the same time, then merging both into one response. Each scanned
 * network folds its access points into one entry: the strongest signal, the lowest security value,
 * and a band label built from their channels. The saved-password flag comes from an exact,
 * culture-invariant SSID match against the saved list, and the hidden value is copied from the
 * scan.
 */
using WelreNo.CyleZo.API.Controllers.v1;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Extensions;
using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Services.WiFiManager;
using FluentResults;

using System.Linq;

namespace WelreNo.CyleZo.API.Queries;

public class EnumerateWifiNetworksHandler : IQueryHandler<EnumerateWifiNetworks, WiFiScanResultResponseDto>
{
    private readonly IWiFiManagerService _wifiManager;

    public EnumerateWifiNetworksHandler(IWiFiManagerService wifiManager)
    {
        _wifiManager = wifiManager;
    }

    public async ValueTask<Result<WiFiScanResultResponseDto>> Handle(EnumerateWifiNetworks request, CancellationToken cancellationToken)
    {
        // Both calls start before anything is awaited, so the lookup and the scan run
        // concurrently.
        var knownNetworksTask = _wifiManager.GetKnownNetworksAsync(cancellationToken);
        var scannedNetworksTask = _wifiManager.ScanNetworksAsync(cancellationToken);

        // Once WhenAll has finished, the later `.Result` reads return at once instead of blocking.
        await Task.WhenAll(knownNetworksTask, scannedNetworksTask);

        // Security casts back the smallest integer value among the access points, so the network
        // reports the enum member with the lowest number.
        return new WiFiScanResultResponseDto()
        {
            Networks = scannedNetworksTask.Result.Networks.Select(x => new WifiNetworkResponseDto()
            {
                Ssid = x.Ssid,
                Signal = x.AccessPoints.Select(y => y.Signal).Max(),
                Security = (WifiSecurity)x.AccessPoints.Select(y => (int)y.Security).Min(),
                Type = GetWiFiType(x.AccessPoints.Select(y => y.Channel)),
                Connected = x.Connected,
                PasswordSaved = knownNetworksTask.Result.Any(y => string.Equals(x.Ssid, y.Ssid, StringComparison.InvariantCulture))
            }),
            Hidden = scannedNetworksTask.Result.Hidden
        };
    }

    /// <summary>
    /// Channels 1–14 map to "2.4 GHz" and 32–177 to "5 GHz", and all other channels are dropped.
    /// Sorting first puts 2.4 GHz before 5 GHz. For example, channels {149, 6, 36} give "2.4 GHz |
    /// 5 GHz", and only unknown channels give "".
    /// </summary>
    private string GetWiFiType(IEnumerable<int> channels)
    {
        var chunks = channels
            .Order()
            .Select(x =>
            {
                if ((x >= 1 && x <= 14))
                {
                    return "2.4 GHz";
                }
                else if (x >= 32 && x <= 177)
                {
                    return "5 GHz";
                }
                else
                {
                    return null;
                }
            })
            .Where(x => x != null);

        return string.Join(" | ", chunks.Distinct());
    }
}
