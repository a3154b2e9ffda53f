/*
 * Serializes one patient's view within a facility as JSON, combining the user profile, patient
 * card identifiers, diagnosis, therapy goal, comments and lead specialists under fixed camelCase
 * property names.
 */
using WelreNo.CyleZo.API.DTO.v1.Common;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Response;

public sealed record FacilityPatientInfoResponseDto
{
	/// <summary>
	/// The required keyword makes object initializers set this member at compile time, while the
	/// Required attribute is checked only by data-annotation validation.
	/// </summary>
	[JsonPropertyName("userProfile")]
	[System.ComponentModel.DataAnnotations.Required]
	public required UserProfileInfoResponseDto UserProfileInfo { get; set; }


	[JsonPropertyName("patientCardId")]
	[System.ComponentModel.DataAnnotations.Required]
	public Guid PatientCardId { get; set; }


	[JsonPropertyName("patientType")]
	[System.ComponentModel.DataAnnotations.Required]
	public PatientTypeDto PatientType { get; set; }


	[JsonPropertyName("photo")]
	public string? Photo { get; set; }


	[JsonPropertyName("comments")]
	[System.ComponentModel.DataAnnotations.Required]
	public required List<CommentResponseDto> Comments { get; set; }


	/// <summary>
	/// Compiler-enforced by required, but carries no validation attribute.
	/// </summary>
	[JsonPropertyName("goalOfPhysiotherapy")]
	public required string GoalOfPhysiotherapy { get; set; }


	[JsonPropertyName("diagnosisIcd10")]
	public required string DiagnosisIcd10 { get; set; }


	[JsonPropertyName("additionalData")]
	[System.ComponentModel.DataAnnotations.Required]
	public Dictionary<string, object> AdditionalData { get; set; }

	[JsonPropertyName("leadSpecialists")]
	public required List<SpecialistInfoDto> LeadSpecialists { get; set; }
};
