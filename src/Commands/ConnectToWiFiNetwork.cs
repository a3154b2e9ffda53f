using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Messaging;

namespace WelreNo.CyleZo.API.Commands;

/// <summary>
/// Command do przekazywania informacji do wifi w celu nawiązania połącznia do nowej sieci WiFi
/// </summary>
public sealed record ConnectToWiFiNetwork(string Ssid, char[]? Password, bool? Hidden) : ICommand<WifiConnectResponseDto>;
