/*
 * Reports update progress, with the running and completed flags computed from it.
 */
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Response;

public sealed record UpdateStatusResponseDto
{
    [JsonPropertyName("progress")]
    public required double Progress { get; init; }

    /// <summary>
    /// For example, a progress of 99.5 gives running true and completed false, and 100 or more
    /// reverses both.
    /// </summary>
    [JsonPropertyName("running")]
    public bool Running => Progress < 100;
    
    [JsonPropertyName("completed")]
    public bool Completed => Progress >= 100;

    [JsonPropertyName("error")]
    public bool? Error { get; init; }
}
