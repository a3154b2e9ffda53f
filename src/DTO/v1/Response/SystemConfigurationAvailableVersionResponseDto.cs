using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Response;

/// <summary>
/// Response model for available version information for TORRERIASense training data
/// </summary>
public sealed record SystemConfigurationAvailableVersionResponseDto
{
    /// <summary>
    /// Version of the data set
    /// </summary>
    [JsonPropertyName("version")]
    [Required]
    public required string Version { get; init; }

    /// <summary>
    /// Source of the data set
    /// </summary>
    [JsonPropertyName("source")]
    [Required]
    public required string Source { get; init; }
}
