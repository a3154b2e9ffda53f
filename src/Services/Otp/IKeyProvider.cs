/*
 * Computes an HMAC of data using the chosen OTP hash mode.
 */
namespace WelreNo.CyleZo.API.Services.Otp
{
    public interface IKeyProvider
    {
        byte[] ComputeHmac(OtpHashMode mode, byte[] data);
    }
}
