/*
 * Requires the new facility owner password to pass the shared Password rule, and reports
 * InvalidPassword when it does not.
 */
using WelreNo.CyleZo.API.Commands;
using WelreNo.CyleZo.API.Extensions;
using FluentValidation;

namespace WelreNo.CyleZo.API.Validation.Validators;

public class SetFacilityOwnerPasswordValidator : AbstractValidator<SetFacilityOwnerPassword>
{
    public SetFacilityOwnerPasswordValidator()
    {
        RuleFor(x => x.Password)
            .Password()
            .WithFailureMessage(ValidationFailure.InvalidPassword);
    }
}
