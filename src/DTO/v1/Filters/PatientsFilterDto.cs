/*
 * Mutable filter for patient queries, holding a list of search terms and an optional filter type,
 * both null when omitted.
 */
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Filters;

public sealed class PatientsFilterDto
{
    [JsonPropertyName("searchContent")]
    public List<string>? SearchContent { get; set; }

    [JsonPropertyName("patientFilterType")]
    public PatientFilterType? PatientFilterType { get; set; }
}
