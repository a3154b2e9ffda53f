using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Response;

/// <summary> Информация о карточке пациента </summary>
/// <param name="Id"> Идентификатор карточки пациента </param>
/// <param name="Patient"> Информация о пациенте </param>
public sealed record PatientInfoResponseDto
{
	/// <summary>
	/// Init-only; record equality compares Id and Patient through their own Equals.
	/// </summary>
	[JsonPropertyName("id")]
	public Guid Id { get; init; }

	[JsonPropertyName("patient")]
	public PatientResponseDto Patient { get; init; }
}
