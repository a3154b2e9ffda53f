namespace WelreNo.CyleZo.API.DTO.v0;

/// <summary>
/// Query of GET /facilities/{facilityId}/patients. Bound only: the raw query string goes to the old API, so no
/// member is declared.
/// </summary>
public class FacilityPatientsFilterDTO
{
}
