using WelreNo.CyleZo.API.DTO.v1.Request;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Messaging;
using FluentResults;

namespace WelreNo.CyleZo.API.Commands;

/// <summary>
/// Command do logowania użytkownika
/// </summary>
public sealed record LoginUser(LoginRequestDto Request) : ICommand<LoginUserResult>;

/// <summary>
/// User describes the account the login resolved to.
/// </summary>
public sealed record LoginUserResult(UserInfoResponseDto User);
