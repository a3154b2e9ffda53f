/*
 * Failure result for an unknown specialist Guid, serialized as specialistId, with the message
 * "Specialist id not found".
 */
using FluentResults;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.Errors;

public sealed class SpecialistIdNotFoundError : Error
{
    private static readonly string Msg = ErrorHelper.MessageFromClassName<SpecialistIdNotFoundError>();

    public SpecialistIdNotFoundError(Guid specialistId)
    {
        SpecialistId = specialistId;
        Message = Msg;
    }

    [JsonPropertyName("specialistId")]
    public Guid SpecialistId { get; }
}
