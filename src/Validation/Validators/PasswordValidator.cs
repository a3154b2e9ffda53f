/*
 * Checks a password held as a char array. It must have at least 8 characters, with at least one
 * lower-case letter, one upper-case letter, one digit and one special character. Each missing
 * requirement adds its own failure, so one weak password can report several at once.
 */
using FluentValidation;
using FluentValidation.Validators;

namespace WelreNo.CyleZo.API.Validation.Validators;

public class PasswordValidator<T> : PropertyValidator<T, char[]>
{
    public override string Name => "PasswordValidator";

    /// <summary>
    /// Built once for each closed generic type by the static constructor, which makes each
    /// special-character lookup a single hash probe.
    /// </summary>
    private static readonly HashSet<char> SpecialCharsLut;

    static PasswordValidator()
    {
        string specialChars = "!\"#$%&'()*+,-./:;<=>?@[\\]^_`{|}~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷–—―‗‘’‚‛“”„†‡•…‰′″‹›‼‾⁄⁊₠₡₢₣₤₥₦₧₨₩₪₫€₭₮₯₰₱₲₳₴₵₶₷₸₹₺₻₼₽₾";
        SpecialCharsLut = specialChars.ToHashSet();
    }

    public override bool IsValid(ValidationContext<T> context, char[] value)
    {
        bool isValid = true;

        int lower = 0;
        int upper = 0;
        int digit = 0;
        int special = 0;

        // A single pass counts every class, and one character can count toward more than one
        // class. char.IsLower, IsUpper and IsDigit follow Unicode categories, so non-Latin letters
        // and digits also count.
        foreach (char c in value)
        {
            if (char.IsLower(c))
            {
                lower++;
            }

            if (char.IsUpper(c))
            {
                upper++;
            }

            if (char.IsDigit(c))
            {
                digit++;
            }

            if (IsSpecialChar(c))
            {
                special++;
            }
        }

        // Length counts chars, not code points. Example: "Abcdefg1" has 8 chars, one upper-case
        // letter, six lower-case letters and one digit, so it fails only the special-character
        // check.
        if (value.Length < 8)
        {
            isValid = false;
            context.AddFailure(context.PropertyPath, $"Password require at least {8} character{(8 == 1 ? string.Empty : "s")}.");
        }

        if (lower < 1)
        {
            isValid = false;
            context.AddFailure(context.PropertyPath, $"Password require at least {1} lower case character{(1 == 1 ? string.Empty : string.Empty)}.");
        }

        if (upper < 1)
        {
            isValid = false;
            context.AddFailure(context.PropertyPath, $"Password require at least {1} upper case character{(1 == 1 ? string.Empty : string.Empty)}.");
        }

        if (digit < 1)
        {
            isValid = false;
            context.AddFailure(context.PropertyPath, $"Password require at least {1} digit{(1 == 1 ? string.Empty : string.Empty)}.");
        }

        if (special < 1)
        {
            isValid = false;
            context.AddFailure(context.PropertyPath, $"Password require at least {1} special character{(1 == 1 ? string.Empty : string.Empty)}.");
        }

        return isValid;
    }

    /// <summary>
    /// Membership depends only on the fixed set above, not on a Unicode category, so a symbol
    /// missing from that set does not count as special.
    /// </summary>
    private bool IsSpecialChar(char value)
    {
        return SpecialCharsLut.Contains(value);
    }
}
