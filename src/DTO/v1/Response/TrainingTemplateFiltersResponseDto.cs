using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Response;

/// <summary>
/// Класс, описывающий ответ на запрос фильтров для шаблонов упражнений.
/// </summary>
public sealed record TrainingTemplateFiltersResponseDto
{
    /// <summary>
    /// Доступные фильтры для частей тела.
    /// </summary>
    [JsonPropertyName("bodyParts")]
    public IEnumerable<BodyPartResponseDto> BodyParts { get; init; } = null!;

    /// <summary>
    /// Доступные фильтры для диагнозов МКБ-10.
    /// </summary>
    [JsonPropertyName("icd10Diagnosis")]
    public IEnumerable<Icd10ResponseDto> Icd10 { get; init; } = null!;

    /// <summary>
    /// Доступные фильтры для пакетов.
    /// </summary>
    [JsonPropertyName("packages")]
    public IEnumerable<ClassificationPackageResponseDto> ClassificationPackages { get; init; } = null!;

    /// <summary>
    /// Доступные фильтры для типов тренировок.
    /// </summary>
    [JsonPropertyName("trainingTypes")]
    public IEnumerable<TrainingTypeResponseDto> TrainingTypes { get; init; } = null!;
}
