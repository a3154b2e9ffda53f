using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Request;

/// <summary>
/// DTO for patient diagnosis in patient creation.
/// </summary>
public sealed record CreateNewPatientPatientDiagnosisDto {
  /// <summary>ICD-10 diagnosis identifier from the diagnoses catalog</summary>
  [JsonPropertyName("diagnosisIcd10")]
  public Guid? Icd10Id { get; init; }

  /// <summary>Goal or purpose of physiotherapy for this patient</summary>
  [JsonPropertyName("goalOfPhysiotherapy")]
  public string? GoalOfPhysiotherapy { get; init; }
}
