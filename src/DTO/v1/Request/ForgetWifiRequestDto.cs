using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Request;

/// <summary>
/// DTO for forgetting a Wi-Fi network.
/// </summary>
public sealed record ForgetWifiRequestDto {
  /// <summary>Network name (SSID)</summary>
  [JsonPropertyName("ssid")]
  public string Ssid { get; init; }
}
