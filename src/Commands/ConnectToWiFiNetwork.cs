using CyleZo.Api.DTO.v1;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Utils;
using FluentResults;
using FluentValidation;
using Mediator;
using Microsoft.Extensions.Logging;
using System.Transactions;

namespace WelreNo.CyleZo.API.Commands;

/// <summary>
/// Command do przekazywania informacji do wifi w celu nawiązania połącznia do nowej sieci WiFi
/// </summary>
public record ConnectToWiFiNetwork : ICommand<Result<WifiConnectResponseDto>>
{
    /// <summary>
    /// Always null after deserialization when the field is absent; the validator below rejects both
    /// null and empty.
    /// </summary>
    public string? Ssid {get; set;}
    public string? Password {get; set;}
}

public class ConnectToWiFiNetworkValidator : AbstractValidator<ConnectToWiFiNetwork>
{
    public ConnectToWiFiNetworkValidator()
    {
        // NotEmpty rejects null, empty and whitespace-only values, so a blank network name never
        // reaches the device.
        RuleFor(r => r.Ssid)
            .NotEmpty()
            .WithErrorCode(ExceptionCode.MissingWifiSsid);

        // Open networks with no password cannot pass this rule; every connect request must carry a
        // non-blank password.
        RuleFor(r => r.Password)
            .NotEmpty()
            .WithErrorCode(ExceptionCode.MissingWifiPassword);
    }
}
