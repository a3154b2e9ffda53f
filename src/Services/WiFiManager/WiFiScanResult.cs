/*
 * Wraps scanned networks with a Hidden flag; both must be set at construction.
 */
namespace WelreNo.CyleZo.API.Services.WiFiManager;

internal sealed record WiFiScanResult : IWiFiScanResult
{
    /// <inheritdoc />
    public required IEnumerable<IWiFiScanNetwork> Networks { get; init; }

    /// <inheritdoc />
    public required bool Hidden { get; init; }
}
