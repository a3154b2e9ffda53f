/*
 * Immutable Wi-Fi scan result, serialized to JSON as networks and hidden.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using WelreNo.CyleZo.API.DTO.v1.Response;

namespace WelreNo.CyleZo.API.Controllers.v1;

public sealed record WiFiScanResultResponseDto
{
    /// <summary>
    /// Null unless set when the record is created.
    /// </summary>
    [JsonPropertyName("networks")] public IEnumerable<WifiNetworkResponseDto> Networks { get; init; }
    [JsonPropertyName("hidden")]   public bool                                Hidden   { get; init; }
}
