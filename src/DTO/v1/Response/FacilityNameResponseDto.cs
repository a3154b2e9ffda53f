/*
 * Positional record carrying an optional facility name as JSON "name".
 */
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Response;

public sealed record FacilityNameResponseDto(
    [property: JsonPropertyName("name")]
    string? Name
);
