using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Request;

/// <summary>
/// DTO for connecting to a Wi-Fi network.
/// </summary>
public sealed record ConnectToWiFiRequestDto {
  /// <summary>Network name (SSID)</summary>
  [JsonPropertyName("ssid")]
  public string Ssid { get; init; }

  /// <summary>Wi-Fi password. Omit or pass empty to skip.</summary>
  [JsonPropertyName("password")]
  public char[]? Password { get; init; }

  /// <summary>Connect to a hidden network (only supported on NetworkManager)</summary>
  [JsonPropertyName("hidden")]
  public bool? Hidden { get; init; }
}
