/*
 * Immutable description of one access point, exposed as IWiFiAccessPoint.
 */
using System.Diagnostics.CodeAnalysis;

namespace WelreNo.CyleZo.API.Services.WiFiManager;

/// <summary>
/// Only Bssid must be set when constructing; omitted properties keep their default value, and
/// record equality compares every property.
/// </summary>
internal sealed record WiFiAccessPoint : IWiFiAccessPoint
{
    /// <inheritdoc />
    [SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Local")]
    [SuppressMessage("ReSharper", "UnusedMember.Local")]
    public required string Bssid { get; init; }

    /// <inheritdoc />
    public WiFiNetworkMode Mode { get; init; }

    /// <inheritdoc />
    public WiFiNetworkSecurity Security { get; init; }

    /// <inheritdoc />
    public int Channel { get; init; }

    /// <inheritdoc />
    public int Rate { get; init; }

    /// <inheritdoc />
    public int Signal { get; init; }
}
