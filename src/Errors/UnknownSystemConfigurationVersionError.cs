/*
 * Failure result with no payload for an unrecognized system configuration version; the message
 * reads "Unknown system configuration version".
 */
using FluentResults;
using FluentValidation.Results;

namespace WelreNo.CyleZo.API.Errors;

public sealed class UnknownSystemConfigurationVersionError : Error
{
    private static readonly string Msg = ErrorHelper.MessageFromClassName<UnknownSystemConfigurationVersionError>();

    public UnknownSystemConfigurationVersionError()
    {
        Message = Msg;
    }
}
