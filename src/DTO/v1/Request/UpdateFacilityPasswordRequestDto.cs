using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Request;

/// <summary>
/// DTO for setting the facility owner's password.
/// </summary>
public sealed record UpdateFacilityPasswordRequestDto {
  /// <summary>New password</summary>
  [JsonPropertyName("password")]
  public char[] Password { get; init; }
}
