/*
 * Failure result for a training that has not started yet, carrying its Guid; the message reads
 * "Training not started".
 */
using FluentResults;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.Errors;

public sealed class TrainingNotStartedError : Error
{
    private static readonly string Msg = ErrorHelper.MessageFromClassName<TrainingNotStartedError>();

    public TrainingNotStartedError(Guid trainingId)
    {
        TrainingId = trainingId;
        Message = Msg;
    }

    [JsonPropertyName("trainingId")]
    public Guid TrainingId { get; }
}
