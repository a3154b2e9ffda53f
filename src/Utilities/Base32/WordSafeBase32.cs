/*
 * Alphabet of 8 digits and 12 letters in both cases, where case is significant.
 */
namespace WelreNo.CyleZo.API.Utilities.Base32;
public class WordSafeBase32 : Base32Base
{
    public WordSafeBase32()
        : base("23456789CFGHJMPQRVWXcfghjmpqrvwx") { }
}
