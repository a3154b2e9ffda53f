namespace WelreNo.CyleZo.API.DTO.v0;

/// <summary>
/// Answer of POST /medical-data and PATCH /medical-data/{id} as the old API sends it. Named for the API description
/// only, so no member is declared.
/// </summary>
public class MedicalDataResponseDTO
{
}
