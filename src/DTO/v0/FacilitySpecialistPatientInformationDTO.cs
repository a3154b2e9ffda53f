using System.Text.Json;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v0;

/// <summary>
/// Answer of the facility specialist patient information, photo and edit actions. The mock-data command reads the patient
/// card id and sets its measurements; ExtensionData keeps the old API's other fields when the answer is rewritten.
/// </summary>
public class FacilitySpecialistPatientInformationDTO
{
    [JsonPropertyName("patientCard")]
    public PatientCardResponseDTO? PatientCard { get; set; }

    [JsonExtensionData]
    public Dictionary<string, JsonElement>? ExtensionData { get; set; }
}
