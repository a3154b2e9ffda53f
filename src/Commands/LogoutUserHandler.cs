/*
 * Logs the current user out by disposing the server-side session and then signing the cookie
 * scheme out of the current HttpContext. It always returns Ok, so any failure in either step
 * reaches the caller as an exception.
 */
using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Session;
using FluentResults;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Http;

namespace WelreNo.CyleZo.API.Commands;

public class LogoutUserHandler : ICommandHandler<LogoutUser>
{
    private readonly ISessionManager _sessionManager;
    private readonly IHttpContextAccessor _httpContextAccessor;

    public LogoutUserHandler(ISessionManager sessionManager, IHttpContextAccessor httpContextAccessor)
    {
        _sessionManager = sessionManager;
        _httpContextAccessor = httpContextAccessor;
    }

    public async ValueTask<Result> Handle(LogoutUser request, CancellationToken cancellationToken)
    {
        // The session is disposed before the cookie is removed, and this step reads the
        // HttpContext, so it needs a live request.
        await _sessionManager.DisposeSessionAsync(cancellationToken);
        await _httpContextAccessor.HttpContext.SignOutAsync(CookieAuthenticationDefaults.AuthenticationScheme);
        return Result.Ok();
    }
}
