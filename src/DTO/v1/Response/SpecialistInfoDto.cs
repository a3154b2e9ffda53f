using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Response;

/// <summary>
/// Response model containing specialist information
/// </summary>
public sealed record SpecialistInfoDto
{
    /// <summary>
    /// Id of the specialist
    /// </summary>
    [JsonPropertyName("id")]
    public Guid Id { get; init; }

    /// <summary>
    /// Details of user profile
    /// </summary>
    [JsonPropertyName("user")]
    public UserProfileInfoResponseDto User { get; init; } = null!;
}
