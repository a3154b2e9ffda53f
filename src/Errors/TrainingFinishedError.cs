/*
 * Failure result for a training that has already finished, carrying its Guid as trainingId; the
 * message reads "Training finished".
 */
using FluentResults;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.Errors;

public sealed class TrainingFinishedError : Error
{
    private static readonly string Msg = ErrorHelper.MessageFromClassName<TrainingFinishedError>();

    public TrainingFinishedError(Guid trainingId)
    {
        TrainingId = trainingId;
        Message = Msg;
    }

    [JsonPropertyName("trainingId")]
    public Guid TrainingId { get; }
}
