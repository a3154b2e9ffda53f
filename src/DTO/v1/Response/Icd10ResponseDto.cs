using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Response;


/// <summary> Информация о стадии в МКБ 10 </summary>
/// <param name="Id"> Идентификатор стадии </param>
/// <param name="Name"> Название стадии (на русском языке) </param>
public sealed record Icd10ResponseDto
{
	/// <summary>
	/// Both members are init-only, so an entry is fixed once created.
	/// </summary>
	[JsonPropertyName("id")]
	public Guid Id { get; init; }

	[JsonPropertyName("name")]
	public string Name { get; init; }
}
