/*
 * Mutable filter for training template searches, with an optional owner profile id, a name, and
 * four optional collections of Guid ids; any criterion left null is absent.
 */
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Filters;

public sealed class TrainingTemplateFilterDto
{
    [JsonPropertyName("userProfileId")]
    public Guid? UserProfileId { get; set; }

    [JsonPropertyName("name")]
    public string? Name { get; set; }

    [JsonPropertyName("bodyPartIds")]
    public IEnumerable<Guid>? BodyPartIds { get; set; }

    /// <summary>
    /// The C# name differs from the JSON key, so clients must send icd10DiagnoseIds.
    /// </summary>
    [JsonPropertyName("icd10DiagnoseIds")]
    public IEnumerable<Guid>? Icd10Ids { get; set; }

    [JsonPropertyName("classificationPackageIds")]
    public IEnumerable<Guid>? ClassificationPackageIds { get; set; }

    [JsonPropertyName("trainingTypeIds")]
    public IEnumerable<Guid>? TrainingTypeIds { get; set; }
}
