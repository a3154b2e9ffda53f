/*
 * Failure result for an unknown patient Guid, serialized as patientId, with the message "Patient
 * id not found".
 */
using FluentResults;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.Errors;

public sealed class PatientIdNotFoundError : Error
{
    private static readonly string Msg = ErrorHelper.MessageFromClassName<PatientIdNotFoundError>();

    public PatientIdNotFoundError(Guid patientId)
    {
        PatientId = patientId;
        Message = Msg;
    }

    [JsonPropertyName("patientId")]
    public Guid PatientId { get; }
}
