using System.Text.Json;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v0;

/// <summary>
/// Answer of GET and PATCH /patient-cards/{patientCardId}. The mock-data command sets Measurements and TreatmentArea;
/// ExtensionData keeps the old API's other fields when the answer is rewritten.
/// </summary>
public class SpecialistPatientCardResponseDTO
{
    [JsonPropertyName("measurements")]
    public PatientPhysicalMeasurementsDTO? Measurements { get; set; }

    [JsonPropertyName("treatmentArea")]
    public IEnumerable<string>? TreatmentArea { get; set; }

    [JsonExtensionData]
    public Dictionary<string, JsonElement>? ExtensionData { get; set; }
}
