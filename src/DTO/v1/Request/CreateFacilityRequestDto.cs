using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using WelreNo.CyleZo.API.DTO.v1.Common;

namespace WelreNo.CyleZo.API.DTO.v1.Request;

/// <summary>
/// DTO for creating a new facility.
///
/// Parameters are validated.
/// </summary>
public sealed record CreateFacilityRequestDto {
  /// <summary>
  /// Specialist first name.
  ///
  /// Cannot be empty or longer than 255 characters.
  /// </summary>
  [JsonPropertyName("name")]
  [Required]
  [MinLength(1)]
  [MaxLength(255)]
  public required string Name { get; init; }

  /// <summary>
  /// Specialist surname.
  ///
  /// Cannot be empty or longer than 255 characters.
  /// </summary>
  [JsonPropertyName("surname")]
  [Required]
  [MinLength(1)]
  [MaxLength(255)]
  public required string Surname { get; init; }

  /// <summary>
  /// Specialist email.
  ///
  /// Cannot be shorter than 3 or longer than 255 characters.
  /// </summary>
  [JsonPropertyName("email")]
  [Required]
  [MinLength(3)]
  [MaxLength(255)]
  public required string Email { get; init; }

  /// <summary>
  /// Name of the facility to create.
  ///
  /// Cannot be longer than 255 characters.
  /// </summary>
  [JsonPropertyName("facilityName")]
  [Required]
  [MaxLength(255)]
  public required string FacilityName { get; init; }

  /// <summary>
  /// Welcome card code, must match format <c>XXXX-XXXX-XXXX-XXXX</c>.
  /// </summary>
  [JsonPropertyName("welcomeCardCode")]
  [Required]
  [MinLength(19)]
  [MaxLength(19)]
  public required string WelcomeCardCode { get; init; }

  /// <summary>
  /// Default consents for a newly created facility.
  /// </summary>
  [JsonPropertyName("consents")]
  [Required]
  public required ConsentDto Consents { get; init; }

  /// <summary>
  /// Whether to enable 2FA for the specialist.
  /// </summary>
  [JsonPropertyName("twoFactorAuthentication")]
  public bool TwoFactorAuthentication { get; init; }

  /// <summary>
  /// Language code in <a href="https://en.wikipedia.org/wiki/ISO_639">ISO 639-2/B</a> format.
  ///
  /// Used both for email templates and patient-facing applications.
  /// </summary>
  [JsonPropertyName("language")]
  [Required]
  public required string Language { get; init; }
}
