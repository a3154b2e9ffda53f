namespace WelreNo.CyleZo.API.DTO.v0;

/// <summary>
/// Query of GET /facility-specialists/invitations/{facilityId}. Bound only: the raw query string goes to the old
/// API, so no member is declared.
/// </summary>
public class InvitedFacilitySpecialistFilterDTO
{
}
