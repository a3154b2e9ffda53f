/*
 * Checks a facility-creation command by reading every field from its Request: owner name and
 * surname, facility name length, email, welcome card code and language. Each rule maps to its own
 * ValidationFailure code, so one request can fail several rules at once.
 */
using WelreNo.CyleZo.API.Commands;
using WelreNo.CyleZo.API.Extensions;
using FluentValidation;

namespace WelreNo.CyleZo.API.Validation.Validators;

public sealed class CreateFacilityValidator : AbstractValidator<CreateFacility>
{
    public CreateFacilityValidator()
    {
        RuleFor(x => x.Request.Name)
            .UserName()
            .WithFailureMessage(ValidationFailure.InvalidUserName);

        RuleFor(x => x.Request.Surname)
            .UserSurname()
            .WithFailureMessage(ValidationFailure.InvalidUserSurname);

        // Length(0, 255) sets no real lower bound, so an empty facility name passes and only names
        // over 255 characters fail.
        RuleFor(x => x.Request.FacilityName)
            .Length(0, 255)
            .WithFailureMessage(ValidationFailure.FacilityNameToLong);

        RuleFor(x => x.Request.Email)
            .EmailAddress()
            .WithFailureMessage(ValidationFailure.InvalidEmail);

        RuleFor(x => x.Request.WelcomeCardCode)
            .WelcomeCardCode()
            .WithFailureMessage(ValidationFailure.InvalidWelcomeCardCode);
        
        RuleFor(x => x.Request.Language)
            .LanguageName()
            .WithFailureMessage(ValidationFailure.InvalidLanguageName);
    }
}
