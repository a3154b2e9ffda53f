using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Response;

/// <summary>
/// Response model for TrainingDataEntry entity
/// </summary>
public sealed record TrainingDataEntryResponseDto
{
    /// <summary>
    /// ID of the data set entry
    /// </summary>
    [JsonPropertyName("id")]
    [Required]
    public required string Id { get; set; }
}
