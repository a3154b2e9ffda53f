/*
 * Accepts a string only if it matches, ignoring case, the name of some culture that .NET knows, so
 * "en-us" matches "en-US". A null value matches no culture. The culture list is fetched again on
 * every call.
 */
using FluentValidation;
using FluentValidation.Validators;
using System.Globalization;

namespace WelreNo.CyleZo.API.Validation.Validators;

public class LanguageNameValidator<T> : PropertyValidator<T, string>
{
    public override string Name => "LanguageNameValidator";

    public override bool IsValid(ValidationContext<T> context, string value)
    {
        return CultureInfo.GetCultures(CultureTypes.AllCultures)
            .Any(c => string.Equals(c.Name, value, StringComparison.OrdinalIgnoreCase));
    }
}
