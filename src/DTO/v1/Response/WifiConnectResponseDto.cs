/*
 * Wraps the outcome of a Wi-Fi connection attempt as one status value.
 */
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Response;

public sealed record WifiConnectResponseDto
{
    [JsonPropertyName("status")]
    public required WifiConnectStatus Status { get; init; }
}
