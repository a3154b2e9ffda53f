using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Request;

/// <summary>
/// DTO for signing in.
/// </summary>
public sealed record LoginRequestDto {
  /// <summary>User name (e-mail)</summary>
  [JsonPropertyName("username")]
  public string Username { get; init; }

  /// <summary>Password</summary>
  [JsonPropertyName("password")]
  public char[] Password { get; init; }
}
