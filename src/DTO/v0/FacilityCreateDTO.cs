namespace WelreNo.CyleZo.API.DTO.v0;

/// <summary>
/// Request body of POST /facilities/creation. Bound only: the raw request goes to the old API, so no member is
/// declared.
/// </summary>
public class FacilityCreateDTO
{
}
