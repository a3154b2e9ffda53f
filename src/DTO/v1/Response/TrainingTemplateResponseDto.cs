using System.Text.Json;
using System.Text.Json.Serialization;

using WelreNo.CyleZo.API.Converters;

namespace WelreNo.CyleZo.API.DTO.v1.Response;

/// <summary>
/// Класс, описывающий ответ на запрос информации об шаблоне упражнения.
/// </summary>
public sealed record TrainingTemplateResponseDto
{
    /// <summary>
    /// Идентификатор упражнения.
    /// </summary>
    [JsonPropertyName("id")]
    public Guid Id { get; init; }

    /// <summary>
    /// Название шаблона упражнения.
    /// </summary>
    [JsonPropertyName("name")]
    public string Name { get; init; } = null!;

    /// <summary>
    /// Упражнения.
    /// </summary>
    [JsonPropertyName("exercises")]
    public JsonDocument? Exercises { get; init; }

    /// <summary>
    /// Части тела.
    /// </summary>
    [JsonPropertyName("bodyParts")]
    public IEnumerable<BodyPartResponseDto>? BodyParts { get; init; }

    /// <summary>
    /// Диагнозы МКБ-10.
    /// </summary>
    [JsonPropertyName("diagnosisIcd10")]
    public IEnumerable<Icd10ResponseDto>? Icd10 { get; init; }

    /// <summary>
    /// Пакеты.
    /// </summary>
    [JsonPropertyName("classificationPackages")]
    public IEnumerable<ClassificationPackageResponseDto>? ClassificationPackages { get; init; }

    /// <summary>
    /// Тип тренировок.
    /// </summary>
    [JsonPropertyName("trainingType")]
    public TrainingTypeResponseDto? TrainingType { get; init; }

    /// <summary>
    /// Описание.
    /// </summary>
    [JsonPropertyName("description")]
    public string? Description { get; init; }

    /// <summary>
    /// Продолжительность шаблона упражнения.
    /// </summary>
    [JsonPropertyName("duration")]
    [JsonConverter(typeof(JsonTimeSpanConverter))]
    public TimeSpan? Duration { get; init; }

    /// <summary>
    /// Находится ли шаблон упражнения в избранном.
    /// </summary>
    [JsonPropertyName("favorite")]
    public bool Favorite { get; init; }

    /// <summary>
    /// Ссылка на квадратное изображение.
    /// </summary>
    [JsonPropertyName("image")]
    public string? Image { get; init; }

    /// <summary>
    /// Создано ли пользователем.
    /// </summary>
    [JsonPropertyName("userCreated")]
    public bool UserCreated { get; init; }

    /// <summary>
    /// Активен ли шаблон.
    /// </summary>
    [JsonPropertyName("active")]
    public bool Active { get; init; }
}
