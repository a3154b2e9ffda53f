/*
 * Checks a patient-creation command: an optional email, the language, and the patient's name and
 * surname taken from PatientInfo, each mapped to its own ValidationFailure code.
 */
using WelreNo.CyleZo.API.Commands;
using WelreNo.CyleZo.API.Extensions;
using FluentValidation;

namespace WelreNo.CyleZo.API.Validation.Validators;

public sealed class CreatePatientValidator : AbstractValidator<CreatePatient>
{
    public CreatePatientValidator()
    {
        // The When guard skips the email check completely when no email is given, so a patient can
        // be created without one.
        RuleFor(x => x.Request.Email)
            .EmailAddress()
            .When(x => x.Request.Email is not null)
            .WithFailureMessage(ValidationFailure.InvalidEmail);
        
        RuleFor(x => x.Request.Language)
            .LanguageName()
            .WithFailureMessage(ValidationFailure.InvalidLanguageName);

        RuleFor(x => x.Request.PatientInfo.Name)
            .UserName()
            .WithFailureMessage(ValidationFailure.InvalidUserName);

        RuleFor(x => x.Request.PatientInfo.Surname)
            .UserSurname()
            .WithFailureMessage(ValidationFailure.InvalidUserSurname);
    }
}
