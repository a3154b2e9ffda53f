using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Request;

/// <summary>
/// DTO for disconnecting from a Wi-Fi network.
/// </summary>
public sealed record DisconnectWiFiRequestDto {
  /// <summary>Network name (SSID)</summary>
  [JsonPropertyName("ssid")]
  public string Ssid { get; init; }
}
