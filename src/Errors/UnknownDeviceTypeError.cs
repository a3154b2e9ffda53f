/*
 * Failure result with no payload whose message reads "Unknown device type".
 */
using FluentResults;

namespace WelreNo.CyleZo.API.Errors;

public sealed class UnknownDeviceTypeError : Error
{
    private static readonly string Msg = ErrorHelper.MessageFromClassName<UnknownDeviceTypeError>();

    public UnknownDeviceTypeError()
    {
        Message = Msg;
    }
}
