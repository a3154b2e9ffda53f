using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Response;

/// <summary>
/// Response model for getting the specialist
/// </summary>
public sealed record SpecialistInfoResponseDto
{
    /// <summary>
    /// Id of the entry
    /// </summary>
    [JsonPropertyName("id")]
    public Guid Id { get; init; }

    /// <summary>
    /// Details of the specialist
    /// </summary>
    [JsonPropertyName("facilitySpecialist")]
    public SpecialistInfoDto Specialist { get; init; } = null!;
}
