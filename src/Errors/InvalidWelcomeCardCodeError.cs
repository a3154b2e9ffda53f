/*
 * Failure result echoing the rejected welcome card code back as welcomeCardCode, with the message
 * "Invalid welcome card code".
 */
using FluentResults;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.Errors;

public sealed class InvalidWelcomeCardCodeError : Error
{
    private static readonly string Msg = ErrorHelper.MessageFromClassName<InvalidWelcomeCardCodeError>();

    public InvalidWelcomeCardCodeError(string welcomeCardCode)
    {
        WelcomeCardCode = welcomeCardCode;
        Message = Msg;
    }

    [JsonPropertyName("welcomeCardCode")]
    public string WelcomeCardCode { get; }
}
