/*
 * Failure result with no payload whose message reads "Missing network password".
 */
using FluentResults;

namespace WelreNo.CyleZo.API.Errors;

public sealed class MissingNetworkPasswordError : Error
{
    private static readonly string Msg = ErrorHelper.MessageFromClassName<MissingNetworkPasswordError>();

    public MissingNetworkPasswordError()
    {
        Message = Msg;
    }
}
