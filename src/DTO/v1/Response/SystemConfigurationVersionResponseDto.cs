using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Response;

/// <summary>
/// Response model for version information for TORRERIASense training data
/// </summary>
public sealed record SystemConfigurationVersionResponseDto
{
    /// <summary>
    /// Version of the data set
    /// </summary>
    [JsonPropertyName("version")]
    [Required]
    public required string Version { get; init; }

    /// <summary>
    /// Information about the available version of the data set
    /// </summary>
    [JsonPropertyName("available")]
    public SystemConfigurationAvailableVersionResponseDto? Available { get; init; }
}
