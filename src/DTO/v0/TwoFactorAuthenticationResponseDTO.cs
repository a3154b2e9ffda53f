namespace WelreNo.CyleZo.API.DTO.v0;

/// <summary>
/// Answer of PATCH /two-factor-authentication/enable(/{facilityId}) and GET .../qr as the old API sends it. Named
/// for the API description only, so no member is declared.
/// </summary>
public class TwoFactorAuthenticationResponseDTO
{
}
