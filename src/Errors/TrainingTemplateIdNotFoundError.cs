/*
 * Failure result for an unknown training template Guid, serialized as trainingTemplateId, with the
 * message "Training template id not found".
 */
using FluentResults;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.Errors;

public sealed class TrainingTemplateIdNotFoundError : Error
{
    private static readonly string Msg = ErrorHelper.MessageFromClassName<TrainingTemplateIdNotFoundError>();

    public TrainingTemplateIdNotFoundError(Guid trainingTemplateId)
    {
        TrainingTemplateId = trainingTemplateId;
        Message = Msg;
    }

    [JsonPropertyName("trainingTemplateId")]
    public Guid TrainingTemplateId { get; }
}
