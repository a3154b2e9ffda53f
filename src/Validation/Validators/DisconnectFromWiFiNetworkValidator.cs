/*
 * Requires the SSID of the network to disconnect from to pass the shared Ssid rule, and reports
 * InvalidNetworkSsid otherwise.
 */
using WelreNo.CyleZo.API.Commands;
using WelreNo.CyleZo.API.Extensions;
using FluentValidation;

namespace WelreNo.CyleZo.API.Validation.Validators;

public sealed class DisconnectFromWiFiNetworkValidator : AbstractValidator<DisconnectFromWiFiNetwork>
{
    public DisconnectFromWiFiNetworkValidator()
    {
        RuleFor(x => x.Ssid)
            .Ssid()
            .WithFailureMessage(ValidationFailure.InvalidNetworkSsid);
    }
}
