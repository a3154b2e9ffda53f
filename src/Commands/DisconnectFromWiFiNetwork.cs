using WelreNo.CyleZo.API.Messaging;

namespace WelreNo.CyleZo.API.Commands;

/// <summary>
/// Command do rozłączenia urządzenia od bieżącej sieci WiFi
/// </summary>
public sealed record DisconnectFromWiFiNetwork(string Ssid) : ICommand;
