/*
 * Failure result with no payload whose message reads "Json deserialization".
 */
using FluentResults;

namespace WelreNo.CyleZo.API.Errors;

public sealed class JsonDeserializationError : Error
{
    private static readonly string Msg = ErrorHelper.MessageFromClassName<JsonDeserializationError>();

    public JsonDeserializationError()
    {
        Message = Msg;
    }
}
