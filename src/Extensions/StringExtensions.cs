/*
 * String helpers for camel-case conversion, file-name cleanup, and equality that compares every
 * character.
 */
using System;
using System.Text;
using System.Linq;
using System.IO;
using System.Text.Json;

namespace WelreNo.CyleZo.API.Extensions;

public static class StringExtensions
{
    public static string ToCamelCase(this string value) => JsonNamingPolicy.CamelCase.ConvertName(value);

    public static string ToValidFileName(this string str, char replaceChar = '_')
    {
        if (str == null) throw new ArgumentNullException(nameof(str));

        var invalidChars = Path.GetInvalidFileNameChars();
        // A replacement that is itself invalid would leave the result invalid, so it is refused up
        // front.
        if (invalidChars.Any(x => x == replaceChar)) throw new InvalidOperationException("Can't use invalid char as replacement char.");

        return str.Replace(invalidChars, replaceChar);
    }

    public static string Replace(this string str, char[] toReplace, char newValue)
    {
        if (str == null) throw new ArgumentNullException(nameof(str));
        if (toReplace == null) throw new ArgumentNullException(nameof(toReplace));

        var sb = new StringBuilder(str);
        // Each character is replaced in turn across the whole builder; an empty toReplace array
        // returns the input text unchanged.
        foreach (var t in toReplace) sb.Replace(t, newValue);

        return sb.ToString();
    }

    public static bool EqualConstantTime(this string a, string b)
    {
        if (a == null && b == null) return true;
        if (a == null || b == null) return false;
        if (a.Length != b.Length) return false;

        var result = 0;
        // OR-ing the XOR of each pair records any difference without leaving the loop, so every
        // index is visited whatever it finds. A length mismatch still returns at once.
        for (int i = 0; i < a.Length; i++) result |= a[i] ^ b[i];

        return result == 0;
    }
}
