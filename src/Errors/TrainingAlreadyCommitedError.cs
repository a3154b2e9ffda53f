/*
 * Failure result for a training that has already been committed, carrying its Guid; the message
 * reads "Training already commited".
 */
using FluentResults;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.Errors;

/// <summary>
/// Unlike most error types here, this class is not sealed.
/// </summary>
public class TrainingAlreadyCommitedError : Error
{
    private static readonly string Msg = ErrorHelper.MessageFromClassName<TrainingAlreadyCommitedError>();

    public TrainingAlreadyCommitedError(Guid trainingId)
    {
        TrainingId = trainingId;
        Message = Msg;
    }

    [JsonPropertyName("trainingId")]
    public Guid TrainingId { get; }
}
