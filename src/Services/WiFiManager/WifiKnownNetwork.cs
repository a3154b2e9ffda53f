/*
 * Immutable SSID and Connected pair, both required when constructed.
 */
using System.Diagnostics.CodeAnalysis;

namespace WelreNo.CyleZo.API.Services.WiFiManager;

/// <summary>
/// Two instances with the same Ssid and Connected values are equal.
/// </summary>
internal sealed record WifiKnownNetwork : IWiFiKnownNetwork
{
    /// <inheritdoc />
    public required string Ssid { get; init; }

    /// <inheritdoc />
    [SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Local")]
    [SuppressMessage("ReSharper", "UnusedMember.Local")]
    public required bool Connected { get; init; }
}
