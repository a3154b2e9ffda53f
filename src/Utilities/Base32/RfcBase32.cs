/*
 * RFC 4648 alphabet, A to Z then 2 to 7; lowercase input is rejected.
 */
namespace WelreNo.CyleZo.API.Utilities.Base32;
/// <summary>
/// https://tools.ietf.org/html/rfc4648
/// </summary>
public class RfcBase32 : Base32Base
{
    public RfcBase32()
        : base("ABCDEFGHIJKLMNOPQRSTUVWXYZ234567") { }
}
