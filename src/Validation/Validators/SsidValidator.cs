/*
 * Accepts an SSID whose ASCII encoding is 1 to 32 bytes long. Encoding.ASCII replaces a non-ASCII
 * character with a single byte, so "café" counts as 4 bytes rather than its UTF-8 length of 5.
 */
using FluentValidation;
using FluentValidation.Validators;
using System.Text;

namespace WelreNo.CyleZo.API.Validation.Validators;

public class SsidValidator<T> : PropertyValidator<T, string>
{
    public override string Name => "SsidValidator";

    private const int SsidMaxLength = 32;

    public override bool IsValid(ValidationContext<T> context, string value)
    {
        byte[] encoded = Encoding.ASCII.GetBytes(value);
        int length = encoded.Length;

        if (length is > 0 and <= SsidMaxLength)
        {
            return true;
        }

        context.AddFailure("SSID to long");
        return false;
    }
}
