/*
 * Failure result with no payload whose message reads "Update finished".
 */
using FluentResults;

namespace WelreNo.CyleZo.API.Errors;

public sealed class UpdateFinishedError : Error
{
    private static readonly string Msg = ErrorHelper.MessageFromClassName<UpdateFinishedError>();

    public UpdateFinishedError()
    {
        Message = Msg;
    }
}
