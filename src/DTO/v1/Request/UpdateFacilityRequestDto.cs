/*
 * Request body renaming a facility; data-annotation validation rejects names longer than 255
 * characters.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Request;

public sealed record UpdateFacilityRequestDto
{
    /// <example>Dr.John Doe</example>
    [JsonPropertyName("name")]
    [MaxLength(255)]
    public required string Name { get; init; }
};
