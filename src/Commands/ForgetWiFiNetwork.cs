using WelreNo.CyleZo.API.Messaging;

namespace WelreNo.CyleZo.API.Commands;

/// <summary>
/// Command do usunięcia zapisanej sieci wifi
/// </summary>
public sealed record ForgetWiFiNetwork(string Ssid) : ICommand;
