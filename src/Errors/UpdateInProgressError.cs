/*
 * Failure result with no payload whose message reads "Update in progress".
 */
using FluentResults;

namespace WelreNo.CyleZo.API.Errors;

public sealed class UpdateInProgressError : Error
{
    private static readonly string Msg = ErrorHelper.MessageFromClassName<UpdateInProgressError>();

    public UpdateInProgressError()
    {
        Message = Msg;
    }
}
