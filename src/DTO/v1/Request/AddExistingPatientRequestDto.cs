using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Request;

/// <summary>
/// DTO for adding an existing patient to a facility.
///
/// Used when registering existing patients who have been successfully added to the OPC UA server.
/// </summary>
public sealed record AddExistingPatientRequestDto {
  /// <summary>Unique identifier of the facility</summary>
  [JsonPropertyName("facilityId")]
  public Guid FacilityId { get; init; }

  /// <summary>Unique identifier of the specialist managing the patient</summary>
  [JsonPropertyName("specialistUserProfileId")]
  public Guid SpecialistId { get; init; }

  /// <summary>Unique identifier of the patient from the OPC UA server</summary>
  [JsonPropertyName("patientUserProfileId")]
  public Guid PatientId { get; init; }
}
