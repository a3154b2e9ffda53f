using WelreNo.CyleZo.API.DTO.v1.Common;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Response;

/// <summary> Информация о карточке пациента </summary>
/// <param name="Id"> Идентификатор карточки </param>
/// <param name="DiagnosisIcd10"> Диагноз (по МКБ 10) </param>
/// <param name="GoalOfPhysiotherapy"> Цель физиотерапии </param>
/// <param name="Measurements"> Физические измерения </param>
public sealed record PatientCardResponseDto
{
	/// <summary>
	/// Every member is nullable and settable, so a partly filled card is a valid response and
	/// clients must expect null in any field.
	/// </summary>
	[JsonPropertyName("id")]
	public Guid? Id { get; set; }

	[JsonPropertyName("diagnosisIcd10")]
	public string? DiagnosisIcd10 { get; set; }

	[JsonPropertyName("goalOfPhysiotherapy")]
	public string? GoalOfPhysiotherapy { get; set; }

	[JsonPropertyName("measurements")]
	public  PatientPhysicalMeasurementsDto? Measurements { get; set; }
};
