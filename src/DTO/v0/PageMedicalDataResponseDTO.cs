namespace WelreNo.CyleZo.API.DTO.v0;

/// <summary>
/// Answer of GET /medical-data and GET /medical-data/{id} as the old API sends it. Named for the API description
/// only, so no member is declared.
/// </summary>
public class PageMedicalDataResponseDTO
{
}
