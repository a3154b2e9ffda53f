/*
 * Whether a TOTP code matched, and which time step produced the match.
 */
namespace WelreNo.CyleZo.API.Services.Otp
{
    public interface ITotpVerificationResult
    {
        bool Value { get; }

        int TimeStepMatched { get; }
    }
}
