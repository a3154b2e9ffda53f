using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Response;

/// <summary>
/// Response model for getting specialist profile
/// </summary>
public sealed record SpecialistProfileResponseDto
{
    /// <summary>
    /// ID of the specialist
    /// </summary>
    [JsonPropertyName("id")]
    public Guid Id { get; set; }

    /// <summary>
    /// Name of the specialist
    /// </summary>
    [JsonPropertyName("name")]
    public string Name { get; set; } = null!;

    /// <summary>
    /// Surname of the specialist
    /// </summary>
    [JsonPropertyName("surname")]
    public string Surname { get; set; } = null!;
}
