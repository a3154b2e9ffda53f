namespace WelreNo.CyleZo.API.Services.Otp
{
    /// <summary>
    /// HOTP settings add nothing to the common ones.
    /// </summary>
    public interface IHotpSettings : IOtpSettings
    {
    }

    public sealed class HotpSettings : IHotpSettings
    {
        public OtpHashMode Mode { get; set; } = OtpHashMode.Sha1;
        public OtpCodeLength CodeLength { get; set; } = OtpCodeLength.Six;
    }

    public sealed class TotpSettings : ITotpSettings
    {
        public OtpHashMode Mode { get; set; } = OtpHashMode.Sha1;
        public OtpCodeLength CodeLength { get; set; } = OtpCodeLength.Six;
        public TimeSpan TimeWindow { get; set; } = TimeSpan.FromSeconds(30);
        public ITimeCorrection? TimeCorrection { get; set; }
    }

    /// <summary>
    /// The difference between this machine's clock and a correct UTC time.
    /// </summary>
    public sealed class TimeCorrection : ITimeCorrection
    {
        internal readonly OtpNet.TimeCorrection Value;

        public TimeCorrection(DateTime correctUtc)
        {
            Value = new OtpNet.TimeCorrection(correctUtc);
        }

        public DateTime CorrectedUtcNow => Value.CorrectedUtcNow;
        public TimeSpan CorrectionFactor => Value.CorrectionFactor;
        public DateTime GetCorrectedTime(DateTime referenceTime) => Value.GetCorrectedTime(referenceTime);
    }

    /// <summary>
    /// Accepts the given number of frames before and after the current one.
    /// </summary>
    public sealed class VerificationWindow : IVerificationWindow
    {
        internal readonly OtpNet.VerificationWindow Value;

        public VerificationWindow(int previous, int future)
        {
            Value = new OtpNet.VerificationWindow(previous, future);
        }

        public IEnumerable<int> GetValidationCandidates(int initialFrame) =>
            Value.ValidationCandidates(initialFrame).Select(x => (int)x);
    }

    /// <summary>
    /// Creates one-time password generators, computed by Otp.NET.
    /// </summary>
    public sealed class OtpService : IOtpService
    {
        public ITotp CreateTotp(byte[] key) => CreateTotp(key, new TotpSettings());
        public ITotp CreateTotp(byte[] key, ITotpSettings settings) => new Totp(new OtpNet.InMemoryKey(key), settings);
        public ITotp CreateTotp(IKeyProvider key) => CreateTotp(key, new TotpSettings());
        public ITotp CreateTotp(IKeyProvider key, ITotpSettings settings) => new Totp(new KeyProvider(key), settings);

        public IHotp CreateHotp(byte[] key) => CreateHotp(key, new HotpSettings());
        public IHotp CreateHotp(byte[] key, IHotpSettings settings) => new Hotp(new OtpNet.InMemoryKey(key), settings);
        public IHotp CreateHotp(IKeyProvider key) => CreateHotp(key, new HotpSettings());
        public IHotp CreateHotp(IKeyProvider key, IHotpSettings settings) => new Hotp(new KeyProvider(key), settings);

        private static OtpNet.OtpHashMode ToOtpNet(OtpHashMode mode) => (OtpNet.OtpHashMode)mode;

        private sealed class KeyProvider : OtpNet.IKeyProvider
        {
            private readonly IKeyProvider _key;

            public KeyProvider(IKeyProvider key) => _key = key;

            public byte[] ComputeHmac(OtpNet.OtpHashMode mode, byte[] data) => _key.ComputeHmac((OtpHashMode)mode, data);
        }

        private sealed class Totp : ITotp
        {
            private readonly OtpNet.Totp _totp;

            public Totp(OtpNet.IKeyProvider key, ITotpSettings settings)
            {
                Settings = settings;
                _totp = new OtpNet.Totp(key, (int)settings.TimeWindow.TotalSeconds, ToOtpNet(settings.Mode),
                    (int)settings.CodeLength, (settings.TimeCorrection as TimeCorrection)?.Value);
            }

            public ITotpSettings Settings { get; }

            public string Compute() => _totp.ComputeTotp();
            public string Compute(DateTime timestamp) => _totp.ComputeTotp(timestamp);

            public ITotpVerificationResult Verify(string totp, IVerificationWindow? window = null) =>
                new TotpVerificationResult(_totp.VerifyTotp(totp, out var step, (window as VerificationWindow)?.Value), (int)step);

            public ITotpVerificationResult Verify(string totp, DateTime timestamp, IVerificationWindow? window = null) =>
                new TotpVerificationResult(_totp.VerifyTotp(timestamp, totp, out var step, (window as VerificationWindow)?.Value), (int)step);

            public TimeSpan RemainingTime() => TimeSpan.FromSeconds(_totp.RemainingSeconds());
            public TimeSpan RemainingTime(DateTime timestamp) => TimeSpan.FromSeconds(_totp.RemainingSeconds(timestamp));
        }

        private sealed record TotpVerificationResult(bool Value, int TimeStepMatched) : ITotpVerificationResult;

        private sealed class Hotp : IHotp
        {
            private readonly OtpNet.Hotp _hotp;

            public Hotp(OtpNet.IKeyProvider key, IHotpSettings settings)
            {
                Settings = settings;
                _hotp = new OtpNet.Hotp(key, ToOtpNet(settings.Mode), (int)settings.CodeLength);
            }

            public IHotpSettings Settings { get; }

            public string Compute(int counter) => _hotp.ComputeHOTP(counter);

            public bool Verify(int counter, string hotp) => _hotp.VerifyHotp(hotp, counter);
        }
    }
}
