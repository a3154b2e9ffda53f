using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Request;

/// <summary>
/// DTO for planning a training of a patient.
/// </summary>
public sealed record CreateTrainingRequestDto
{
    [JsonPropertyName("patientId")]
    public Guid PatientId { get; init; }

    [JsonPropertyName("trainingTemplateId")]
    public Guid TrainingTemplateId { get; init; }

    /// <summary>
    /// Must lie in the future when given.
    /// </summary>
    [JsonPropertyName("scheduledDate")]
    public DateTimeOffset? ScheduledDate { get; init; }

    [JsonPropertyName("comment")]
    public string? Comment { get; init; }
}
