using WelreNo.CyleZo.API.Controllers.v1;
using WelreNo.CyleZo.API.Messaging;

namespace WelreNo.CyleZo.API.Queries;

/// <summary>
///     Enumerate device's WiFi networks
/// </summary>
public sealed record EnumerateWifiNetworks : IQuery<WiFiScanResultResponseDto>;
