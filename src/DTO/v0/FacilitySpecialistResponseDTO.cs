namespace WelreNo.CyleZo.API.DTO.v0;

/// <summary>
/// Facility specialist as the old API sends it (answer of POST
/// /facility-specialists/invitations/{invitationId}/accept, item of PatientFacilitySpecialistResponseDTO). Never
/// edited here, so no member is declared.
/// </summary>
public class FacilitySpecialistResponseDTO
{
}
