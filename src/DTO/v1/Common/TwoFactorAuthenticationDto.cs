/*
 * v1 two-factor authentication state, mirroring the v0 TwoFactorAuthenticationEnum members in
 * order.
 */
namespace WelreNo.CyleZo.API.DTO.v1.Common
{
    public enum TwoFactorAuthenticationDto
    {
        Enabled,
        Disabled,
        ConfigurationRequired,
        Required
    }
}
