/*
 * Failure result for an unknown user Guid, serialized as userId, with the message "User id not
 * found".
 */
using FluentResults;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.Errors;

public sealed class UserIdNotFoundError : Error
{
    private static readonly string Msg = ErrorHelper.MessageFromClassName<UserIdNotFoundError>();

    public UserIdNotFoundError(Guid userId)
    {
        UserId = userId;
        Message = Msg;
    }

    [JsonPropertyName("userId")]
    public Guid UserId { get; }
}
