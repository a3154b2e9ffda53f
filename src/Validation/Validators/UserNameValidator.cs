/*
 * Length rule under its own name, accepting 1 to 255 characters.
 */
using FluentValidation.Validators;

namespace WelreNo.CyleZo.API.Validation.Validators;

public class UserNameValidator<T> : LengthValidator<T>
{
    public override string Name => "UserNameValidator";

    public UserNameValidator() : base(1, 255)
    {
    }
}
