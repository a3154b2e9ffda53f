namespace WelreNo.CyleZo.API.Utilities.Base32.Interfaces;

/// <summary>
/// One Base32 alphabet and its encoding.
/// </summary>
public interface IBase32
{
    IReadOnlyList<char> ValidChars { get; }

    byte[] FromBase32String(string str);

    string ToBase32String(byte[] bytes);
}
