/*
 * Checks login credentials: the username must be an email address, and the password must be
 * present and non-empty. Password strength is not checked here.
 */
using WelreNo.CyleZo.API.Commands;
using WelreNo.CyleZo.API.Extensions;
using FluentValidation;

namespace WelreNo.CyleZo.API.Validation.Validators;

public sealed class LoginUserValidator : AbstractValidator<LoginUser>
{
    public LoginUserValidator()
    {
        RuleFor(x => x.Request.Username)
            .EmailAddress()
            .WithFailureMessage(ValidationFailure.InvalidEmail);

        RuleFor(x => x.Request.Password)
            .NotNull()
            .NotEmpty()
            .WithFailureMessage(ValidationFailure.InvalidEmailOrPassword);
    }
}
