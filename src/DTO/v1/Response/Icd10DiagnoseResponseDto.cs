using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Response;

/// <summary> Информация о диагнозе по МКБ 10 </summary>
/// <param name="Id"> Идентификатор диагноза </param>
/// <param name="Name"> Название диагноза (на русском языке) </param>
public sealed record Icd10DiagnoseResponseDto {
	/// <summary>
	/// Nullable here, unlike the Id on Icd10ResponseDto, so clients must handle a null id.
	/// </summary>
	[JsonPropertyName("id")]
	public Guid? Id { get; set; }

	[JsonPropertyName("name")]
	public string? Name { get; set; }
}
