/*
 * Failure result with no payload, raised for an unrecognized device serial number; the message
 * reads "Unknown device serial number".
 */
using FluentResults;
using FluentValidation.Results;

namespace WelreNo.CyleZo.API.Errors;

public sealed class UnknownDeviceSerialNumberError : Error
{
    private static readonly string Msg = ErrorHelper.MessageFromClassName<UnknownDeviceSerialNumberError>();

    public UnknownDeviceSerialNumberError()
    {
        Message = Msg;
    }
}
