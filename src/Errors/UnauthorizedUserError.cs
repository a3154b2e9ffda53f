/*
 * Failure result with no payload whose message reads "Unauthorized user".
 */
using FluentResults;

namespace WelreNo.CyleZo.API.Errors;

public sealed class UnauthorizedUserError : Error
{
    private static readonly string Msg = ErrorHelper.MessageFromClassName<UnauthorizedUserError>();

    public UnauthorizedUserError()
    {
        Message = Msg;
    }
}
