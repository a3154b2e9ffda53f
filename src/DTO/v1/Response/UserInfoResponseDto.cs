/*
 * Describes a user account for responses, nesting the role group, profile and two-factor settings
 * in their own DTOs. The required members make object initializers set every value except the
 * facility.
 */
using System.Text.Json.Serialization;
using WelreNo.CyleZo.API.DTO.v1.Common;

namespace WelreNo.CyleZo.API.DTO.v1.Response;

public sealed record UserInfoResponseDto
{
    [JsonPropertyName("id")]
    public required Guid Id { get; init; }

    [JsonPropertyName("email")]
    public required string Email { get; init; }

    [JsonPropertyName("enabled")]
    public required bool Enabled { get; init; }

    [JsonPropertyName("roleGroup")]
    public required RoleGroupDto RoleGroup { get; init; }
    
    /// <summary>
    /// This is the only optional member, so an initializer that leaves it out yields null.
    /// </summary>
    [JsonPropertyName("facilityId")]
    public Guid? FacilityId { get; init; }

    /// <summary>
    /// Required yet nullable, so callers must assign it, even if only to null.
    /// </summary>
    [JsonPropertyName("language")]
    public required string? Language { get; init; }
    
    [JsonPropertyName("userProfile")]
    public required UserProfileInfoResponseDto UserProfile { get; init; }
    
    [JsonPropertyName("photo")]
    public required string Photo { get; init; }
    
    /// <summary>
    /// The C# name differs from the JSON key twoFactorAuthentication, which clients see.
    /// </summary>
    [JsonPropertyName("twoFactorAuthentication")]
    public required TwoFactorAuthenticationDto TwoFactorAuthenticationDto { get; init; }
    
    [JsonPropertyName("createDate")]
    public required DateTimeOffset CreateDate { get; init; }
}
