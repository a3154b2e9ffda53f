namespace WelreNo.CyleZo.API.DTO.v0;

/// <summary>
/// Request body of PATCH /medical-data/{id}. Bound only: the raw request goes to the old API, so no member is
/// declared.
/// </summary>
public class MedicalDataUpdateDTO
{
}
