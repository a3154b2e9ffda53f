using FluentResults;
using Mediator;

namespace WelreNo.CyleZo.API.Commands;

/// <summary>
/// Command do rozłączenia urządzenia od bieżącej sieci WiFi
/// </summary>
public record DisconnectFromWiFiNetwork : ICommand<Result>;
