/*
 * Pairs an SSID with its access points and a Connected flag, all required at construction.
 */
using System.Diagnostics.CodeAnalysis;

namespace WelreNo.CyleZo.API.Services.WiFiManager;

/// <summary>
/// Record equality compares AccessPoints with the sequence's default equality, so separate
/// collections holding identical points are not equal.
/// </summary>
internal sealed record WiFiScanNetwork : IWiFiScanNetwork
{
    /// <inheritdoc />
    public required string Ssid { get; init; }

    /// <inheritdoc />
    public required IEnumerable<IWiFiAccessPoint> AccessPoints { get; init; }

    /// <inheritdoc />
    [SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Local")]
    [SuppressMessage("ReSharper", "UnusedMember.Local")]
    public required bool Connected { get; init; }
}
