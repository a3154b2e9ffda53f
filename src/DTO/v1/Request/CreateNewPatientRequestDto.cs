using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Request;

/// <summary>
/// DTO for creating a new patient in a facility.
/// </summary>
public sealed record CreateNewPatientRequestDto {
  /// <summary>Patient e-mail; a patient without one has no account of their own</summary>
  [JsonPropertyName("email")]
  public string? Email { get; init; }

  /// <summary>Language code in ISO 639-2/B format</summary>
  [JsonPropertyName("language")]
  public required string Language { get; init; }

  /// <summary>Personal data and diagnosis</summary>
  [JsonPropertyName("patientInfo")]
  public required CreateNewPatientPatientInfoDto PatientInfo { get; init; }
}
