/*
 * Failure result for an unknown training Guid, serialized as trainingId, with the message
 * "Training id not found".
 */
using FluentResults;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.Errors;

public sealed class TrainingIdNotFoundError : Error
{
    private static readonly string Msg = ErrorHelper.MessageFromClassName<TrainingIdNotFoundError>();

    public TrainingIdNotFoundError(Guid trainingId)
    {
        TrainingId = trainingId;
        Message = Msg;
    }

    [JsonPropertyName("trainingId")]
    public Guid TrainingId { get; }
}
