using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Response;

/// <summary>
/// DTO for the Wi-Fi connectivity status response.
/// </summary>
public sealed record WiFiStatusResponseDto {
  /// <summary>Whether the device has internet connectivity via Wi-Fi</summary>
  [JsonPropertyName("connected")]
  public bool Connected { get; init; }
}
