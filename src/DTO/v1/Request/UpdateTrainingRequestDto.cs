/*
 * Training update body carrying an optional template id, a comment and raw training data, each
 * null when omitted.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Request;

public sealed record UpdateTrainingRequestDto
{
    /// <example>0016fac8-bc0b-4d53-a74e-2d842f64a379</example>
    [JsonPropertyName("trainingTemplateId")]
    public Guid? TrainingTemplateId { get; init; }
    /// <example>0016fac8-bc0b-4d53-a74e-2d842f64a379</example>
    [JsonPropertyName("comment")]
    public string? Comment { get; init; }
    /// <summary>
    /// Bound to the trainingData key despite the property name; JsonDocument is disposable, so its
    /// holder should dispose it after use.
    /// </summary>
    [JsonPropertyName("trainingData")]
    public JsonDocument? Data { get; init; }
};
