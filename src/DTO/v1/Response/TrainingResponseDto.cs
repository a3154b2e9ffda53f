using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Response;

/// <summary>
/// Класс, описывающий ответ на запрос информации об упражнении.
/// </summary>
public sealed record TrainingResponseDto
{
    /// <summary>
    /// Идентификатор упражнения.
    /// </summary>
    [JsonPropertyName("id")]
    [property: Required]
    public Guid Id { get; init; }

    /// <summary>
    /// Комментарий к упражнению.
    /// </summary>
    [JsonPropertyName("comment")]
    public string? Comment { get; init; }

    /// <summary>
    /// Шаблон упражнения.
    /// </summary>
    [JsonPropertyName("trainingTemplate")]
    [property: Required]
    public required TrainingTemplateResponseDto TrainingTemplate { get; init; }

    /// <summary>
    /// Профиль пациента.
    /// </summary>
    [JsonPropertyName("patientProfile")]
    [property: Required]
    public required PatientResponseDto PatientProfile { get; init; }

    /// <summary>
    /// Профиль врача.
    /// </summary>
    [JsonPropertyName("specialistProfile")]
    [property: Required]
    public required SpecialistProfileResponseDto SpecialistProfile { get; init; }

    /// <summary>
    /// Дата и время назначения упражнения.
    /// </summary>
    [JsonPropertyName("createDate")]
    [property: Required]
    public DateTimeOffset CreateDateTime { get; init; }

    /// <summary>
    /// Дата и время начала упражнения.
    /// </summary>
    [JsonPropertyName("startTime")]
    public DateTimeOffset? StartDateTime { get; init; }

    /// <summary>
    /// Дата и время окончания упражнения.
    /// </summary>
    [JsonPropertyName("completeTime")]
    public DateTimeOffset? EndDateTime { get; init; }

    /// <summary>
    /// Результат выполнения упражнения.
    /// </summary>
    [JsonPropertyName("trainingResult")]
    [property: Required]
    public TrainingResult Result { get; init; }

    /// <summary>
    /// Данные, снятые во время выполнения упражнения.
    /// </summary>
    [JsonPropertyName("trainingData")]
    public IEnumerable<TrainingDataResponseDto>? TrainingData { get; init; }
}
