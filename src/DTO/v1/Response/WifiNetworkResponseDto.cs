using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Response;

/// <summary>
/// DTO for a single Wi-Fi network, returned by both the scan and status endpoints.
/// </summary>
public sealed record WifiNetworkResponseDto {
  /// <summary>Network name (SSID)</summary>
  [JsonPropertyName("ssid")]
  public string Ssid { get; init; }

  /// <summary>Signal strength in percent (0–100)</summary>
  [JsonPropertyName("signal")]
  public int Signal { get; init; }

  /// <summary>
  /// Security protocol: WPA3, WPA2, WPA, WEP, or Open.
  /// </summary>
  [JsonPropertyName("security")]
  public WifiSecurity Security { get; init; }

  /// <summary>Network backend type: "nm" (NetworkManager) or "wpa_supplicant"</summary>
  [JsonPropertyName("type")]
  public string Type { get; init; }

  /// <summary>Whether the device is currently connected to this network</summary>
  [JsonPropertyName("connected")]
  public bool Connected { get; init; }

  /// <summary>
  /// Whether credentials are already stored on the device for this network.
  /// </summary>
  [JsonPropertyName("passwordSaved")]
  public bool PasswordSaved { get; init; }
}
