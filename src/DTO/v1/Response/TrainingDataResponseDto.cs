using System.Text.Json;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Response;

/// <summary>
/// Response model for training data
/// </summary>
public sealed record TrainingDataResponseDto
{
    /// <summary>
    /// Unique identifier of the data set
    /// </summary>
    [JsonPropertyName("id")]
    public Guid Id { get; set; }

    /// <summary>
    /// The contents of the data set
    /// </summary>
    [JsonPropertyName("data")]
    public JsonDocument Data { get; set; } = null!;
}
