/*
 * Adjusts clock time by a correction factor, either for now or for a given reference time.
 */
using System;

namespace WelreNo.CyleZo.API.Services.Otp
{
    public interface ITimeCorrection
    {
        DateTime CorrectedUtcNow { get; }

        TimeSpan CorrectionFactor { get; }

        DateTime GetCorrectedTime(DateTime referenceTime);
    }
}
