/*
 * Failure result with no payload whose message reads "Invalid username or password".
 */
using FluentResults;

namespace WelreNo.CyleZo.API.Errors;

public sealed class InvalidUsernameOrPasswordError : Error
{
    private static readonly string Msg = ErrorHelper.MessageFromClassName<InvalidUsernameOrPasswordError>();

    public InvalidUsernameOrPasswordError()
    {
        Message = Msg;
    }
}
