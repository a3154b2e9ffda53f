using System.Text.Json;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v0;

/// <summary>
/// Classification package as the old API sends it (answer of GET /training-templates/packages, item of the training
/// template types). No member is read; ExtensionData keeps its fields when the mock-data command rewrites a
/// training answer.
/// </summary>
public class ClassificationPackageResponseDTO
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? ExtensionData { get; set; }
}
