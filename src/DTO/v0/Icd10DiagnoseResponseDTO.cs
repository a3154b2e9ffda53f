using System.Text.Json;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v0;

/// <summary>
/// ICD-10 diagnosis as the old API sends it (answer of GET /training-templates/icd10-diagnosis, item of the
/// training template types). No member is read; ExtensionData keeps its fields when the mock-data command rewrites
/// a training answer.
/// </summary>
public class Icd10DiagnoseResponseDTO
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? ExtensionData { get; set; }
}
