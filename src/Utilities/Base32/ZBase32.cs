/*
 * z-base-32 alphabet, all lowercase, so the case-sensitive lookup rejects uppercase input.
 */
namespace WelreNo.CyleZo.API.Utilities.Base32;

/// <summary>
/// http://philzimmermann.com/docs/human-oriented-base-32-encoding.txt
/// </summary>
public class ZBase32 : Base32Base
{
    public ZBase32()
        : base("ybndrfg8ejkmcpqxot1uwisza345h769") { }
}
