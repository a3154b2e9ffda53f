/*
 * Lists the time steps to try around an initial frame when verifying.
 */
using System.Collections.Generic;

namespace WelreNo.CyleZo.API.Services.Otp
{
    public interface IVerificationWindow
    {
        IEnumerable<int> GetValidationCandidates(int initialFrame);
    }
}
