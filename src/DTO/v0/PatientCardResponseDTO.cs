using System.Text.Json;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v0;

/// <summary>
/// Patient card as the old API sends it (in FacilitySpecialistPatientInformationDTO and PatientProfileResponseDTO).
/// Id is read and Measurements set by the mock-data command; ExtensionData keeps the other fields.
/// </summary>
public class PatientCardResponseDTO
{
    [JsonPropertyName("id")]
    public Guid? Id { get; set; }

    [JsonPropertyName("measurements")]
    public PatientPhysicalMeasurementsDTO? Measurements { get; set; }

    [JsonExtensionData]
    public Dictionary<string, JsonElement>? ExtensionData { get; set; }
}
