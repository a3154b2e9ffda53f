using System.Text.Json;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v0;

/// <summary>
/// Specialist as the old API sends it in TrainingResponseDTO. The mock-data command sets Name and Surname;
/// ExtensionData keeps the other fields when the answer is rewritten.
/// </summary>
public class SpecialistProfileResponseDTO
{
    [JsonPropertyName("name")]
    public string? Name { get; set; }

    [JsonPropertyName("surname")]
    public string? Surname { get; set; }

    [JsonExtensionData]
    public Dictionary<string, JsonElement>? ExtensionData { get; set; }
}
