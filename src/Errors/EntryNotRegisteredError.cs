/*
 * Failure result for an entry that is not registered in a training, carrying both identifiers
 * under camel-case JSON names; its message resolves to "Entry not registered".
 */
using FluentResults;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.Errors;

public sealed class EntryNotRegisteredError : Error
{
    private static readonly string Msg = ErrorHelper.MessageFromClassName<EntryNotRegisteredError>();

    public EntryNotRegisteredError(Guid trainingId, string entryId)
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
