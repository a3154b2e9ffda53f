/*
 * Accepts four groups of four ASCII letters or digits joined by hyphens, such as
 * "AB12-CD34-EF56-GH78"; null fails.
 */
using FluentValidation;
using FluentValidation.Validators;

using System.Text.RegularExpressions;

namespace WelreNo.CyleZo.API.Validation.Validators;

public class WelcomeCardCodeValidator<T> : PropertyValidator<T, string>
{
    public override string Name => "WelcomeCardCodeValidator";

    public override bool IsValid(
        ValidationContext<T> context,
        string value)
    {
        // 19 is 16 characters plus 3 hyphens. The length test also rejects a trailing newline,
        // which the pattern's $ would otherwise allow.
        return value != null && value.Length == 19 && WelcomeCardCodeMask.IsMatch(value);
    }

    private static readonly Regex WelcomeCardCodeMask =
        new Regex("^[a-zA-Z0-9]{4}-[a-zA-Z0-9]{4}-[a-zA-Z0-9]{4}-[a-zA-Z0-9]{4}$");
}
