/*
 * Failure result with no payload whose message reads "Update not started".
 */
using FluentResults;

namespace WelreNo.CyleZo.API.Errors;

public sealed class UpdateNotStartedError : Error
{
    private static readonly string Msg = ErrorHelper.MessageFromClassName<UpdateNotStartedError>();

    public UpdateNotStartedError()
    {
        Message = Msg;
    }
}
