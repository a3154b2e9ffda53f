using System.Text.Json.Serialization;
using WelreNo.CyleZo.API.DTO.v1.Common;

namespace WelreNo.CyleZo.API.DTO.v1.Request;

/// <summary>
/// DTO for patient personal data in patient creation.
/// </summary>
public sealed record CreateNewPatientPatientInfoDto {
  [JsonPropertyName("name")]
  public required string Name { get; init; }

  [JsonPropertyName("surname")]
  public required string Surname { get; init; }

  [JsonPropertyName("gender")]
  public required GenderDto Gender { get; init; }

  [JsonPropertyName("phoneNumber")]
  public string? PhoneNumber { get; init; }

  [JsonPropertyName("dateOfBirth")]
  public DateOnly? DateOfBirth { get; init; }

  [JsonPropertyName("diagnosis")]
  public required CreateNewPatientPatientDiagnosisDto Diagnosis { get; init; }
}
