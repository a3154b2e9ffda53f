/*
 * Time-based one-time passwords. The settings add a time window and a time correction, which is
 * nullable in type but whose getter is annotated NotNull. Codes are computed and verified for now
 * or for a given timestamp, optionally across a verification window.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace WelreNo.CyleZo.API.Services.Otp
{
    public interface ITotpSettings : IOtpSettings
    {
        TimeSpan TimeWindow { get; }

        ITimeCorrection? TimeCorrection { [return: NotNull] get; }
    }

    public interface ITotp
    {
        ITotpSettings Settings { get; }

        string Compute();

        string Compute(DateTime timestamp);

        ITotpVerificationResult Verify(string totp, IVerificationWindow? window = null);

        ITotpVerificationResult Verify(string totp, DateTime timestamp, IVerificationWindow? window = null);

        TimeSpan RemainingTime();

        TimeSpan RemainingTime(DateTime timestamp);
    }
}
