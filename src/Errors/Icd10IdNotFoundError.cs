/*
 * Failure result for an unknown ICD-10 Guid, serialized as icd10Id; the digits stay attached,
 * giving "Icd10 id not found".
 */
using FluentResults;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.Errors;

public sealed class Icd10IdNotFoundError : Error
{
    private static readonly string Msg = ErrorHelper.MessageFromClassName<Icd10IdNotFoundError>();

    public Icd10IdNotFoundError(Guid icd10Id)
    {
        Message = Msg;
        Icd10Id = icd10Id;
    }

    [JsonPropertyName("icd10Id")]
    public Guid Icd10Id { get; }
}
