using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Response;

/// <summary>
/// A comment on a patient.
/// </summary>
public sealed record CommentResponseDto
{
    [JsonPropertyName("id")]
    public required uint Id { get; init; }

    [JsonPropertyName("content")]
    public required string Content { get; init; }

    [JsonPropertyName("createDate")]
    public required DateTime CreateDate { get; init; }
}
