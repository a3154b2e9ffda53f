using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Response;

/// <summary> Информация о статистике работы учреждения </summary>
/// <param name="Name"> Название учреждения </param>
/// <param name="FacilityCreateDate"> Дата регистрации </param>
/// <param name="NumberOfPatients"> Количество пациентов </param>
/// <param name="NumberOfSpecialists"> Количество специалистов </param>
public sealed record FacilityStatisticsResponseDto
{
	/// <summary>
	/// Members are init-only, so the statistics cannot change after the record is created.
	/// </summary>
	[JsonPropertyName("name")]
	public string? Name { get; init; }

	/// <summary>
	/// System.Text.Json writes this as ISO 8601 text that includes the UTC offset.
	/// </summary>
	[JsonPropertyName("facilityCreateDate")]
	public DateTimeOffset FacilityCreateDate { get; init; }

	[JsonPropertyName("numberOfPatients")]
	public int NumberOfPatients { get; init; }

	[JsonPropertyName("numberOfSpecialists")]
	public int NumberOfSpecialists { get; init; }
}
