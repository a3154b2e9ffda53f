using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Response;

/// <summary>
/// Класс, описывающий ответ на запрос информации об типе тренировки.
/// </summary>
public sealed record TrainingTypeResponseDto
{
    /// <summary>
    /// Идентификатор типа тренировки.
    /// </summary>
    [JsonPropertyName("id")]
    public Guid Id { get; set; }

    /// <summary>
    /// Название типа тренировки.
    /// </summary>
    [JsonPropertyName("name")]
    public string Name { get; set; } = null!;
}
