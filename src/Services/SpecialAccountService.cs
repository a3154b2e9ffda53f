/*
 * Recognises one maintenance account, the first seeded user, and checks its password as a
 * time-based one-time code instead of against a stored hash. The TOTP generator is created once in
 * the constructor from a Base32 key with spaces removed, using SHA-1, six digits and a 30-second
 * window. Its time correction is taken from the date-time provider at construction.
 */
using WelreNo.CyleZo.API.Abstractions;
using WelreNo.CyleZo.API.Entities;
using WelreNo.CyleZo.API.Entities.Models;
using WelreNo.CyleZo.API.Services.Otp;
using WelreNo.CyleZo.API.Utilities.Base32;

namespace WelreNo.CyleZo.API.Services
{
    internal sealed class SpecialAccountService : ISpecialAccountService
    {
        private static readonly User MaintenanceUser = DatabaseSeedData.Users[0];
        private static readonly string MaintenanceUserKey = "PLACEHOLDER TOTP SECRET KEY XXXXXXXX";
        private readonly IDateTimeProvider _dateTimeProvider;
        private readonly ITotp _maintenanceTotp;

        public SpecialAccountService(IOtpService otpService, IDateTimeProvider dateTimeProvider)
        {
            _dateTimeProvider = dateTimeProvider;
            _maintenanceTotp = otpService.CreateTotp(Base32.Rfc.FromBase32String(MaintenanceUserKey.Replace(" ", "")), new TotpSettings()
            {
                Mode = OtpHashMode.Sha1,
                CodeLength = OtpCodeLength.Six,
                TimeWindow = TimeSpan.FromSeconds(30),
                TimeCorrection = new TimeCorrection(_dateTimeProvider.Now.UtcDateTime),
            });
        }

        /// <summary>
        /// A null user or email gives false. Otherwise the emails must match exactly, compared
        /// case-sensitively with invariant culture rules.
        /// </summary>
        public bool IsMaintenanceAccount(User user) => user?.Email != null && user.Email.Equals(MaintenanceUser.Email, StringComparison.InvariantCulture);

        public bool IsValidPassword(User user, char[] password)
        {
            ITotp totp = null;
            if (IsMaintenanceAccount(user)) { totp = _maintenanceTotp; }
            if (totp == null) { return false; }

            // With a 30-second window this gives 5 minutes / 30 seconds = 10, so codes up to 10
            // steps before or after the current one are accepted.
            var slideMultiplier = (int)(TimeSpan.FromMinutes(5).Ticks / totp!.Settings.TimeWindow.Ticks);
            return totp.Verify(new string(password), new VerificationWindow(slideMultiplier, slideMultiplier)).Value;
        }
    }
}
