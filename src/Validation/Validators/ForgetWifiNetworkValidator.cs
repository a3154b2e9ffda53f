/*
 * Applies the same Ssid rule as the disconnect command to the network being forgotten, and reports
 * InvalidNetworkSsid on failure.
 */
using WelreNo.CyleZo.API.Commands;
using WelreNo.CyleZo.API.Extensions;
using FluentValidation;

namespace WelreNo.CyleZo.API.Validation.Validators;

public sealed class ForgetWifiNetworkValidator : AbstractValidator<ForgetWiFiNetwork>
{
    public ForgetWifiNetworkValidator()
    {
        RuleFor(x => x.Ssid)
            .Ssid()
            .WithFailureMessage(ValidationFailure.InvalidNetworkSsid);
    }
}
