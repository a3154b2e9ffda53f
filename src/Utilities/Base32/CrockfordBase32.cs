/*
 * Crockford alphabet, decoded leniently: letters of either case are accepted, 'o'/'O' read as 0,
 * and 'i', 'I', 'l', 'L' read as 1. Encoding emits only digits and uppercase letters, leaving out
 * I, L, O and U.
 */
using System.Collections.Generic;

namespace WelreNo.CyleZo.API.Utilities.Base32;
/// <summary>
/// https://www.crockford.com/base32.html
/// </summary>
public class CrockfordBase32 : Base32Base
{
    /// <summary>
    /// Uses the table constructor because the decoding table has 60 entries, which the string
    /// constructor's 32-character check would reject.
    /// </summary>
    public CrockfordBase32()
        : base(CreateCharsLut(), CreateBytesLut()) { }

    /// <summary>
    /// 60 entries = 3 for zero + 5 for one + 8 other digits + 22 letters in two cases each.
    /// </summary>
    private static Dictionary<char, byte> CreateCharsLut()
        => new Dictionary<char, byte>(
            60) {
            { '0', 0 },
            { 'o', 0 },
            { 'O', 0 },
            { '1', 1 },
            { 'i', 1 },
            { 'I', 1 },
            { 'l', 1 },
            { 'L', 1 },
            { '2', 2 },
            { '3', 3 },
            { '4', 4 },
            { '5', 5 },
            { '6', 6 },
            { '7', 7 },
            { '8', 8 },
            { '9', 9 },
            { 'a', 10 },
            { 'A', 10 },
            { 'b', 11 },
            { 'B', 11 },
            { 'c', 12 },
            { 'C', 12 },
            { 'd', 13 },
            { 'D', 13 },
            { 'e', 14 },
            { 'E', 14 },
            { 'f', 15 },
            { 'F', 15 },
            { 'g', 16 },
            { 'G', 16 },
            { 'h', 17 },
            { 'H', 17 },
            { 'j', 18 },
            { 'J', 18 },
            { 'k', 19 },
            { 'K', 19 },
            { 'm', 20 },
            { 'M', 20 },
            { 'n', 21 },
            { 'N', 21 },
            { 'p', 22 },
            { 'P', 22 },
            { 'q', 23 },
            { 'Q', 23 },
            { 'r', 24 },
            { 'R', 24 },
            { 's', 25 },
            { 'S', 25 },
            { 't', 26 },
            { 'T', 26 },
            { 'v', 27 },
            { 'V', 27 },
            { 'w', 28 },
            { 'W', 28 },
            { 'x', 29 },
            { 'X', 29 },
            { 'y', 30 },
            { 'Y', 30 },
            { 'z', 31 },
            { 'Z', 31 },
        };

    /// <summary>
    /// Each of the 32 values has exactly one output character, and every one of them is also a key
    /// in the decoding table.
    /// </summary>
    private static Dictionary<byte, char> CreateBytesLut()
        => new Dictionary<byte, char>(
            32) {
            { 0, '0' },
            { 1, '1' },
            { 2, '2' },
            { 3, '3' },
            { 4, '4' },
            { 5, '5' },
            { 6, '6' },
            { 7, '7' },
            { 8, '8' },
            { 9, '9' },
            { 10, 'A' },
            { 11, 'B' },
            { 12, 'C' },
            { 13, 'D' },
            { 14, 'E' },
            { 15, 'F' },
            { 16, 'G' },
            { 17, 'H' },
            { 18, 'J' },
            { 19, 'K' },
            { 20, 'M' },
            { 21, 'N' },
            { 22, 'P' },
            { 23, 'Q' },
            { 24, 'R' },
            { 25, 'S' },
            { 26, 'T' },
            { 27, 'V' },
            { 28, 'W' },
            { 29, 'X' },
            { 30, 'Y' },
            { 31, 'Z' },
        };
}
