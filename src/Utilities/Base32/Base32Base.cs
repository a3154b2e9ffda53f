/*
 * Base32 encoder and decoder over an alphabet given either as a 32-character string or as a pair
 * of lookup tables. Encoding packs the input into 5-bit groups, most significant bit first, and
 * pads to whole 8-character blocks with '='. Decoding strips trailing '=' and reverses the
 * packing, and rejects characters missing from the decoding table.
 */
using WelreNo.CyleZo.API.Extensions;
using WelreNo.CyleZo.API.Utilities.Base32.Interfaces;

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;

namespace WelreNo.CyleZo.API.Utilities.Base32;

public abstract class Base32Base : IBase32
{
    private const char Padding = '=';
        
    private readonly IReadOnlyDictionary<char, byte> _charsLut;
    private readonly IReadOnlyDictionary<byte, char> _bytesLut;

    /// <summary>
    /// Lists every key of the decoding table, so it can hold more than 32 characters when several
    /// characters decode to one value.
    /// </summary>
    public IReadOnlyList<char> ValidChars { get; }

    /// <summary>
    /// Values 0 to 31 are assigned in string order, and Dictionary.Add throws if a character
    /// repeats.
    /// </summary>
    protected Base32Base(string chars)
    {
        if (chars == null)
            throw new ArgumentNullException(nameof(chars));

        if (chars.Length != 32)
            throw new ArgumentException("chars must contain 32 chars");

        var charsLut = new Dictionary<char, byte>(32);
        var bytesLut = new Dictionary<byte, char>(32);

        byte v = 0;
        foreach (var c in chars)
        {
            charsLut.Add(c, v);
            bytesLut.Add(v++, c);
        }

        _charsLut = new ReadOnlyDictionary<char, byte>(charsLut);
        _bytesLut = new ReadOnlyDictionary<byte, char>(bytesLut);

        ValidChars = GetValidChars();
    }

    /// <summary>
    /// The tables are wrapped, not copied, and their sizes are not checked, so several characters
    /// may share one value.
    /// </summary>
    protected Base32Base(
        IDictionary<char, byte> charsLut,
        IDictionary<byte, char> bytesLut
    )
    {
        if (charsLut == null)
            throw new ArgumentNullException(nameof(charsLut));

        if (bytesLut == null)
            throw new ArgumentNullException(nameof(bytesLut));

        _charsLut = new ReadOnlyDictionary<char, byte>(charsLut);
        _bytesLut = new ReadOnlyDictionary<byte, char>(bytesLut);

        ValidChars = GetValidChars();
    }

    public byte[] FromBase32String(string input)
    {
        if (input == null)
            throw new ArgumentNullException(nameof(input));

        if (input == string.Empty)
            return new byte[0];

        var sb = new StringBuilder(input);
        sb.TrimEnd(Padding);

        // Each character supplies 5 bits, and bits that do not fill a whole byte are dropped: a
        // 4-character input gives 20 / 8 = 2 bytes.
        int numBytes = sb.Length * 5 / 8;

        var result = new byte[numBytes];
        byte currentByte = 0;
        // bitsRemaining counts the empty low bits of currentByte, which fills from its top bit
        // down.
        byte bitsRemaining = 8;
        var arrayIndex = 0;

        for (var sbIndex = 0; sbIndex < sb.Length; sbIndex++)
        {
            var cValue = CharToValue(sb[sbIndex]);

            // With 8 bits free, the value is shifted left by 3 into the top of the byte, leaving 3
            // bits free.
            if (bitsRemaining > 5)
            {
                var mask = cValue << (bitsRemaining - 5);
                currentByte = (byte)(currentByte | mask);
                bitsRemaining -= 5;
            }
            else
            {
                // Here the value's top bits complete the byte and its remaining low bits start the
                // next one. With 3 bits free, the top 3 bits finish the byte, the low 2 bits move
                // to bits 7 and 6, and 6 bits are left free.
                var mask = cValue >> (5 - bitsRemaining);
                currentByte = (byte)(currentByte | mask);
                result[arrayIndex++] = currentByte;
                currentByte = (byte)(cValue << (3 + bitsRemaining));
                bitsRemaining += 3;
            }
        }

        if (arrayIndex != numBytes)
        {
            result[arrayIndex] = currentByte;
        }

        return result;
    }

    public string ToBase32String(byte[] input)
    {
        if (input == null)
            throw new ArgumentNullException(nameof(input));

        if (input.Length == 0)
            return string.Empty;

        // The length rounds up to whole 8-character blocks: 6 bytes give Ceiling(1.2) = 2 blocks,
        // or 16 characters.
        int charCount = (int)(Math.Ceiling(input.Length/5d)*8);
        var arrayIndex = 0;
        var result = new char[charCount];

        byte nextChar = 0;
        // bitsRemaining is how many more bits nextChar needs to become a full 5-bit value.
        byte bitsRemaining = 5;

        foreach (var b in input)
        {
            nextChar = (byte)(nextChar | (b >> (8 - bitsRemaining)));
            result[arrayIndex++] = ValueToChar(nextChar);

            // Fewer than 4 needed bits means at least 5 unused bits remain in this byte, which is
            // enough for one more whole character.
            if (bitsRemaining < 4)
            {
                nextChar = (byte)((b >> (3 - bitsRemaining)) & 31);
                result[arrayIndex++] = ValueToChar(nextChar);
                bitsRemaining += 5;
            }

            // The byte's leftover low bits move to the top of a new 5-bit value, and bitsRemaining
            // becomes the count still missing.
            bitsRemaining -= 3;
            nextChar = (byte)((b << bitsRemaining) & 31);
        }

        // The last partial character is written, then '=' fills the block: a single byte yields 2
        // characters followed by 6 '='.
        if (arrayIndex != charCount)
        {
            result[arrayIndex++] = ValueToChar(nextChar);
            while (arrayIndex != charCount)
                result[arrayIndex++] = Padding;
        }

        return new string(result);
    }

    /// <summary>
    /// Lookup is case-sensitive, so an alphabet listed in one case rejects input in the other.
    /// </summary>
    private int CharToValue(char c)
    {
        if (_charsLut.ContainsKey(c))
            return _charsLut[c];

        throw new ArgumentException($"Character {c} is not a Base32 character.", nameof(c));
    }

    private char ValueToChar(byte b)
    {
        if (_bytesLut.ContainsKey(b))
            return _bytesLut[b];

        throw new ArgumentException($"Byte {b} is not a value Base32 value.", nameof(b));
    }

    private IReadOnlyList<char> GetValidChars()
        => Array.AsReadOnly(
            _charsLut
                .Select(x => x.Key)
                .ToArray()
        );
}
