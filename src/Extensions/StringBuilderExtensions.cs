/*
 * Extensions on StringBuilder that trim it in place, copy it to a char array, and append
 * conditionally or from sequences. Each public trim picks one of two private helpers, one for
 * whitespace and one for a given character set. Each helper finds the first kept index from the
 * front and the last from the back, then hands both bounds to TrimSubstring, which cuts the
 * builder and returns the same instance. Every append helper throws ArgumentNullException on a
 * null builder and returns the builder, so calls can be chained.
 */
using System;
using System.Text;
using System.Collections.Generic;


namespace WelreNo.CyleZo.API.Extensions;

public static class StringBuilderExtensions
{
    /// <summary>
    /// Trim modes passed to the helpers: TrimHead skips the back scan, TrimTail skips the front
    /// scan, and TrimBoth runs both.
    /// </summary>
    private const int TrimHead = 0;
    private const int TrimTail = 1;
    private const int TrimBoth = 2;

    public static char[] ToCharArray(this StringBuilder sb)
    {
        if (sb == null) throw new ArgumentNullException(nameof(sb));

        var arr = new char[sb.Length];
        // CopyTo fills the array from index 0 over the builder's whole length; an empty builder
        // gives an empty array.
        sb.CopyTo(0, arr, 0, arr.Length);
        return arr;

    }

    /// <summary>
    /// A null or empty trimChars array falls back to trimming whitespace; otherwise only the listed
    /// characters are trimmed, and the builder itself is changed.
    /// </summary>
    public static StringBuilder Trim(this StringBuilder sb, params char[] trimChars) => trimChars == null || trimChars.Length == 0 ? TrimHelper(sb, TrimBoth) : TrimHelper(sb, trimChars, TrimBoth);

    public static StringBuilder TrimStart(this StringBuilder sb, params char[] trimChars) => trimChars == null || trimChars.Length == 0 ? TrimHelper(sb, TrimHead) : TrimHelper(sb, trimChars, TrimHead);

    public static StringBuilder TrimEnd(this StringBuilder sb, params char[] trimChars) => trimChars == null || trimChars.Length == 0 ? TrimHelper(sb, TrimTail) : TrimHelper(sb, trimChars, TrimTail);

    private static StringBuilder TrimHelper(this StringBuilder sb, int type)
    {
        var start = 0;
        var end = sb.Length - 1;

        if (type != TrimTail)
        {
            start = 0;
            // Moves start to the first non-whitespace index, or to Length when every character is
            // whitespace.
            for (; start < sb.Length && char.IsWhiteSpace(sb[start]); start++)
                ;
        }

        if (type != TrimHead)
        {
            end = sb.Length - 1;
            // The scan stops at start, so it never crosses the front scan. For an all-whitespace
            // builder, end stays at Length - 1 and the span is empty.
            for (; end >= start && char.IsWhiteSpace(sb[end]); end--)
                ;
        }

        return TrimSubstring(sb, start, end);
    }

    private static StringBuilder TrimHelper(this StringBuilder sb, char[] trimChars, int trimType)
    {
        var start = 0;
        var end = sb.Length - 1;

        if (trimType != TrimTail)
        {
            // Advances start until it reaches a character not in trimChars. The inner loop is a
            // linear search, so charCount reaching the array length means no match.
            for (start = 0; start < sb.Length; start++)
            {
                var chr = sb[start];

                var charCount = 0;
                for (; charCount < trimChars.Length && trimChars[charCount] != chr; charCount++)
                    ;

                if (charCount == trimChars.Length)
                {
                    break;
                }
            }
        }

        if (trimType != TrimHead)
        {
            end = sb.Length - 1;
            // Same bound as the whitespace helper: end never drops below start, so a builder made
            // only of trim characters yields an empty span.
            for (; end >= start && IsMatch(sb[end]); end--)
                ;

            // Membership test: true when chr occurs anywhere in trimChars.
            bool IsMatch(char chr)
            {
                var charCount = 0;
                for (; charCount < trimChars.Length && trimChars[charCount] != chr; charCount++)
                    ;

                return charCount != trimChars.Length;
            }
        }

        return TrimSubstring(sb, start, end);
    }

    private static StringBuilder TrimSubstring(this StringBuilder sb, int start, int end)
    {
        // Example: "  ab " trimmed at both ends gives start 2 and end 3, so newLength is 2.
        // Removing two characters leaves "ab ", and setting Length to 2 drops the tail.
        int newLength = end - start + 1;

        // Nothing to cut, so the builder comes back unchanged. This also covers an empty builder,
        // where start 0 and end -1 give length 0.
        if (newLength == sb.Length)
        {
            return sb;
        }

        if (newLength == 0)
        {
            return sb.Clear();
        }

        // Removing the head first shifts the kept text to index 0, so setting Length afterwards
        // cuts exactly the tail.
        sb.Remove(0, start);
        sb.Length = newLength;
        return sb;
    }

    public static StringBuilder AppendEnumerable<T>(this StringBuilder sb, IEnumerable<T> source, Func<T, string> formatter)
    {
        if (sb == null) throw new ArgumentNullException(nameof(sb));
        if (source == null) throw new ArgumentNullException(nameof(source));
        if (formatter == null) throw new ArgumentNullException(nameof(formatter));

        // Appends each formatted item with no separator; an empty sequence leaves the builder
        // unchanged.
        foreach (var item in source)
            sb.Append(formatter.Invoke(item));

        return sb;
    }

    public static StringBuilder AppendEnumerableFormat<T>(this StringBuilder sb, IEnumerable<T> source, string format, Func<T, object[]> parser)
    {
        if (sb == null) throw new ArgumentNullException(nameof(sb));
        if (source == null) throw new ArgumentNullException(nameof(source));
        if (format == null) throw new ArgumentNullException(nameof(format));
        if (parser == null) throw new ArgumentNullException(nameof(parser));

        // The parser turns each item into the argument array for one AppendFormat call with the
        // same format. For example, format "{0}={1};" with parser x => new object[] { x.Key,
        // x.Value }.
        foreach (var item in source)
            sb.AppendFormat(format, parser.Invoke(item));

        return sb;
    }

    /// <summary>
    /// The builder check runs before the flag, so a null builder throws even when nothing would be
    /// appended. The overloads below repeat this pattern for each Append signature.
    /// </summary>
    public static StringBuilder AppendIf(this StringBuilder sb, bool append, char value, int repeatCount) => sb == null ? throw new ArgumentNullException(nameof(sb)) : append ? sb.Append(value, repeatCount) : sb;

    public static StringBuilder AppendIf(this StringBuilder sb, bool append, char[] value, int startIndex, int charCount) => sb == null ? throw new ArgumentNullException(nameof(sb)) : append ? sb.Append(value, startIndex, charCount) : sb;

    public static StringBuilder AppendIf(this StringBuilder sb, bool append, char[] value) => sb == null ? throw new ArgumentNullException(nameof(sb)) : append ? sb.Append(value) : sb;

    public static StringBuilder AppendIf(this StringBuilder sb, bool append, string value) => sb == null ? throw new ArgumentNullException(nameof(sb)) : append ? sb.Append(value) : sb;

    public static StringBuilder AppendIf(this StringBuilder sb, bool append, string value, int startIndex, int count) => sb == null ? throw new ArgumentNullException(nameof(sb)) : append ? sb.Append(value, startIndex, count) : sb;

    public static StringBuilder AppendIf(this StringBuilder sb, bool append, bool value) => sb == null ? throw new ArgumentNullException(nameof(sb)) : append ? sb.Append(value) : sb;

    public static StringBuilder AppendIf(this StringBuilder sb, bool append, sbyte value) => sb == null ? throw new ArgumentNullException(nameof(sb)) : append ? sb.Append(value) : sb;

    public static StringBuilder AppendIf(this StringBuilder sb, bool append, byte value) => sb == null ? throw new ArgumentNullException(nameof(sb)) : append ? sb.Append(value) : sb;

    public static StringBuilder AppendIf(this StringBuilder sb, bool append, char value) => sb == null ? throw new ArgumentNullException(nameof(sb)) : append ? sb.Append(value) : sb;

    public static StringBuilder AppendIf(this StringBuilder sb, bool append, short value) => sb == null ? throw new ArgumentNullException(nameof(sb)) : append ? sb.Append(value) : sb;

    public static StringBuilder AppendIf(this StringBuilder sb, bool append, ushort value) => sb == null ? throw new ArgumentNullException(nameof(sb)) : append ? sb.Append(value) : sb;

    public static StringBuilder AppendIf(this StringBuilder sb, bool append, int value) => sb == null ? throw new ArgumentNullException(nameof(sb)) : append ? sb.Append(value) : sb;

    public static StringBuilder AppendIf(this StringBuilder sb, bool append, uint value) => sb == null ? throw new ArgumentNullException(nameof(sb)) : append ? sb.Append(value) : sb;

    public static StringBuilder AppendIf(this StringBuilder sb, bool append, long value) => sb == null ? throw new ArgumentNullException(nameof(sb)) : append ? sb.Append(value) : sb;

    public static StringBuilder AppendIf(this StringBuilder sb, bool append, ulong value) => sb == null ? throw new ArgumentNullException(nameof(sb)) : append ? sb.Append(value) : sb;

    public static StringBuilder AppendIf(this StringBuilder sb, bool append, float value) => sb == null ? throw new ArgumentNullException(nameof(sb)) : append ? sb.Append(value) : sb;

    public static StringBuilder AppendIf(this StringBuilder sb, bool append, double value) => sb == null ? throw new ArgumentNullException(nameof(sb)) : append ? sb.Append(value) : sb;

    public static StringBuilder AppendIf(this StringBuilder sb, bool append, decimal value) => sb == null ? throw new ArgumentNullException(nameof(sb)) : append ? sb.Append(value) : sb;

    public static StringBuilder AppendIf(this StringBuilder sb, bool append, object value) => sb == null ? throw new ArgumentNullException(nameof(sb)) : append ? sb.Append(value) : sb;

    /// <summary>
    /// The Serilog attribute tags format as a message template parameter. The text itself is built
    /// by AppendFormat, and only when append is true.
    /// </summary>
    [Serilog.Core.MessageTemplateFormatMethod(nameof(format))]
    public static StringBuilder AppendFormatIf(this StringBuilder sb, bool append, string format, params object[] args) => sb == null ? throw new ArgumentNullException(nameof(sb)) : append ? sb.AppendFormat(format, args) : sb;
}
