/*
 * Describes a user's personal profile for responses, including consents, archived and anonymous
 * flags, and its own enabled state. Every member is required, so initializers must assign each
 * one.
 */
using System.Text.Json.Serialization;
using WelreNo.CyleZo.API.DTO.v1.Common;

namespace WelreNo.CyleZo.API.DTO.v1.Response;

public sealed record UserProfileInfoResponseDto
{
    [JsonPropertyName("id")]
    public required Guid Id { get; init; }
    
    [JsonPropertyName("name")]
    public required string Name { get; init; }

    [JsonPropertyName("surname")]
    public required string Surname { get; init; }

    /// <summary>
    /// Nullable but required, so a missing email must be set to null explicitly rather than left
    /// out.
    /// </summary>
    [JsonPropertyName("email")]
    public required string? Email { get; init; }

    /// <summary>
    /// DateOnly carries only the calendar day, with no time or offset.
    /// </summary>
    [JsonPropertyName("dateOfBirth")]
    public required DateOnly? DateOfBirth { get; init; }

    [JsonPropertyName("gender")]
    public required GenderDto? Gender { get; init; }

    [JsonPropertyName("phone")]
    public required string? Phone { get; init; }

    [JsonPropertyName("identificationCode")]
    public required string IdentificationCode { get; init; }

    [JsonPropertyName("archived")]
    public required bool Archived { get; init; }

    [JsonPropertyName("anonymous")]
    public required bool Anonymous { get; init; }

    /// <summary>
    /// The consent details are nested as one object under "consents".
    /// </summary>
    [JsonPropertyName("consents")]
    public required ConsentDto Consents { get; init; }

    [JsonPropertyName("createDate")]
    public required DateTimeOffset CreateDate { get; init; }

    [JsonPropertyName("enabled")]
    public required bool Enabled { get; init; }
}
