/*
 * Immutable JSON shape for a comment's author, with an unsigned numeric id, so a negative id
 * cannot be read, plus name and surname.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Common;

public sealed record CommentAuthorDto
{
    [JsonPropertyName("id")]
    [Required]
    public required uint Id { get; init; }

    [JsonPropertyName("name")]
    [Required]
    public required string Name { get; init; }

    [JsonPropertyName("surname")]
    [Required]
    public required string Surname { get; init; }
}
