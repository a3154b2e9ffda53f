/*
 * On update, only the facility name is checked: it may have at most 255 characters, and a longer
 * name is reported as FacilityNameToLong.
 */
using WelreNo.CyleZo.API.Commands;
using WelreNo.CyleZo.API.Extensions;
using FluentValidation;

namespace WelreNo.CyleZo.API.Validation.Validators;

public sealed class UpdateFacilityValidator : AbstractValidator<UpdateFacility>
{
    public UpdateFacilityValidator()
    {
        RuleFor(x => x.Body.Name)
            .Length(0, 255)
            .WithFailureMessage(ValidationFailure.FacilityNameToLong);
    }
}
