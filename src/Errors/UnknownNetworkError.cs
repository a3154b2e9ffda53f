/*
 * Failure result with no payload whose message reads "Unknown network".
 */
using FluentResults;

namespace WelreNo.CyleZo.API.Errors;

public sealed class UnknownNetworkError : Error
{
    private static readonly string Msg = ErrorHelper.MessageFromClassName<UnknownNetworkError>();

    public UnknownNetworkError()
    {
        Message = Msg;
    }
}
