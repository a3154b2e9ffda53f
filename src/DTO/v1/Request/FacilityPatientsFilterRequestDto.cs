using System.Text.Json.Serialization;
using WelreNo.CyleZo.API.DTO.v1.Filters;

namespace WelreNo.CyleZo.API.DTO.v1.Request;

/// <summary>
/// Query filter of a facility's patient list; the same criteria as PatientsFilterDto.
/// </summary>
public sealed class FacilityPatientsFilterRequestDto
{
    [JsonPropertyName("searchContent")]
    public List<string>? SearchContent { get; set; }

    [JsonPropertyName("patientFilterType")]
    public PatientFilterType? PatientFilterType { get; set; }
}
