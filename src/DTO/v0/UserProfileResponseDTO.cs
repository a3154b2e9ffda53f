namespace WelreNo.CyleZo.API.DTO.v0;

/// <summary>
/// Answer of the PATCH /user-profiles/... actions and PATCH
/// /facility-specialist-patients/{userProfileId}/lead/{facilitySpecialistId} as the old API sends it. Named for the
/// API description only, so no member is declared.
/// </summary>
public class UserProfileResponseDTO
{
}
