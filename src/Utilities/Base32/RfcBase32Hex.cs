/*
 * RFC 4648 extended hex alphabet, digits then A to V, so encoded strings sort in byte order.
 */
namespace WelreNo.CyleZo.API.Utilities.Base32;
/// <summary>
/// https://tools.ietf.org/html/rfc4648
/// </summary>
public class RfcBase32Hex : Base32Base
{
    public RfcBase32Hex()
        : base("0123456789ABCDEFGHIJKLMNOPQRSTUV") { }
}
