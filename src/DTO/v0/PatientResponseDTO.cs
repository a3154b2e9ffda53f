using System.Text.Json;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v0;

/// <summary>
/// Patient as the old API sends it in TrainingResponseDTO. No member is read; ExtensionData keeps its fields when
/// the mock-data command rewrites a training answer.
/// </summary>
public class PatientResponseDTO
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? ExtensionData { get; set; }
}
