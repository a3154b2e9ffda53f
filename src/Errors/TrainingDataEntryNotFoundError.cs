/*
 * Failure result when a data entry cannot be found within a training, carrying both the training
 * Guid and the entry string.
 */
using FluentResults;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.Errors;

public sealed class TrainingDataEntryNotFoundError : Error
{
    /// <summary>
    /// Resolves to "Training data entry not found".
    /// </summary>
    private static readonly string Msg = ErrorHelper.MessageFromClassName<TrainingDataEntryNotFoundError>();

    public TrainingDataEntryNotFoundError(Guid trainingId, string entryId)
    {
        TrainingId = trainingId;
        EntryId = entryId;
        Message = Msg;
    }

    [JsonPropertyName("trainingId")]
    public Guid TrainingId { get; }

    [JsonPropertyName("entryId")]
    public string EntryId { get; }
}
