/*
 * Counter-based one-time password types. The settings pick the hash algorithm and the code length,
 * whose enum values equal the digit count (6 or 8). An HOTP computes or verifies a code for a
 * counter.
 */
namespace WelreNo.CyleZo.API.Services.Otp
{
    public enum OtpCodeLength
    {
        Six = 6,
        Eight = 8,
    }

    public enum OtpHashMode
    {
        Sha1,
        Sha256,
        Sha512
    }

    public interface IOtpSettings
    {
        OtpHashMode Mode { get; }
        OtpCodeLength CodeLength { get; }
    }

    public interface IHotp
    {
        IHotpSettings Settings { get; }

        string Compute(int counter);

        bool Verify(int counter, string hotp);
    }
}
