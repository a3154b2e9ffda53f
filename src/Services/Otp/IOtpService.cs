/*
 * Factory for TOTP and HOTP generators that takes either a raw key or an IKeyProvider, with or
 * without explicit settings.
 */
namespace WelreNo.CyleZo.API.Services.Otp
{
    public interface IOtpService
    {
        ITotp CreateTotp(byte[] key);
        ITotp CreateTotp(byte[] key, ITotpSettings settings);
        ITotp CreateTotp(IKeyProvider key);
        ITotp CreateTotp(IKeyProvider key, ITotpSettings settings);

        IHotp CreateHotp(byte[] key);
        IHotp CreateHotp(byte[] key, IHotpSettings settings);
        IHotp CreateHotp(IKeyProvider key);
        IHotp CreateHotp(IKeyProvider key, IHotpSettings settings);
    }
}
