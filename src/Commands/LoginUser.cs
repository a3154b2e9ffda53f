using WelreNo.CyleZo.API.DAO.Repositories.Interfaces;
using WelreNo.CyleZo.API.DTO.v1.Auth;
using WelreNo.CyleZo.API.Mapper.Interfaces;
using WelreNo.CyleZo.API.Models;
using WelreNo.CyleZo.API.Utils;
using FluentResults;
using FluentValidation;
using Mediator;
using NuGet.Protocol;

namespace WelreNo.CyleZo.API.Commands;

/// <summary>
/// Command do logowania użytkownika
/// </summary>
public record LoginUser(string Username, string? Password, string? GoogleToken, string? AppleToken) : ICommand<Result<LoginUserResult>>;

/// <summary>
/// UsedEmail and PatientId describe the account the login resolved to.
/// </summary>
public record LoginUserResult(string UsedEmail, int PatientId);

public class LoginUserValidator : AbstractValidator<LoginUser>
{
    public LoginUserValidator()
    {
        // The username must be non-blank whatever credential type is supplied.
        RuleFor(r => r.Username)
            .NotEmpty()
            .WithErrorCode(ExceptionCode.MissingEmail);

        // Two chained When conditions both have to hold, so a password is required only when
        // neither token is null.
        RuleFor(r => r.Password)
            .NotEmpty()
            .When(r => r.GoogleToken is null).When(r => r.AppleToken is null)
            .WithErrorCode(ExceptionCode.MissingPassword);

        // Each credential is demanded only when the other two are null; a request that sends more
        // than one credential is not rejected by these rules.
        RuleFor(r => r.GoogleToken)
            .NotEmpty()
            .When(r => r.Password is null).When(r => r.AppleToken is null)
            .WithErrorCode(ExceptionCode.MissingToken);

        // Apple and Google tokens share the MissingToken error code, so a client cannot tell which
        // one was expected.
        RuleFor(r => r.AppleToken)
            .NotEmpty()
            .When(r => r.Password is null).When(r => r.GoogleToken is null)
            .WithErrorCode(ExceptionCode.MissingToken);
    }
}
