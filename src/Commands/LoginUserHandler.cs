/*
 * Signs a user in by email and password with an authentication cookie and returns their user info
 * along with the stored session claim. Handle loads the user by email, including the data the info
 * response needs, then checks the password. On success, it asks the session manager for a session
 * claim and signs a cookie principal built from that claim into the current HttpContext. It then
 * takes the principal's Sid value and reads the claim back from the session store. A missing
 * stored claim gives an unauthorized error instead of a result.
 */
using WelreNo.CyleZo.API.Abstractions;
using WelreNo.CyleZo.API.Entities.Models;
using WelreNo.CyleZo.API.Errors;
using WelreNo.CyleZo.API.Extensions;
using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Services;
using WelreNo.CyleZo.API.Session;
using FluentResults;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using System.Security.Claims;

namespace WelreNo.CyleZo.API.Commands;

public class LoginUserHandler : ICommandHandler<LoginUser, LoginUserResult>
{
    private readonly IRepository<User> _userRepository;
    private readonly IPasswordService _passwordService;
    private readonly ISessionManager _sessionManager;
    private readonly ISessionStore _sessionStore;
    private readonly IHttpContextAccessor _httpContextAccessor;
    private readonly ISpecialAccountService _specialAccountService;

    public LoginUserHandler(IRepository<User> userRepository, IPasswordService passwordService, ISessionManager sessionManager, ISessionStore sessionStore, IHttpContextAccessor httpContextAccessor, ISpecialAccountService specialAccountService)
    {
        _userRepository = userRepository;
        _passwordService = passwordService;
        _sessionManager = sessionManager;
        _sessionStore = sessionStore;
        _httpContextAccessor = httpContextAccessor;
        _specialAccountService = specialAccountService;
    }

    public async ValueTask<Result<LoginUserResult>> Handle(LoginUser request, CancellationToken cancellationToken)
    {
        var user = await GetUserAsync(request.Request.Username, cancellationToken);

        // A missing user and a user without a password hash both fail here, so an unknown email
        // returns the same error as a wrong password.
        if (!IsValidPassword(user, request.Request.Password))
        {
            return Result.Fail(new InvalidUsernameOrPasswordError());
        }

        var claims = await CreateSessionAsync(user, cancellationToken);
        var claimId = claims.FindFirstValue(ClaimTypes.Sid);
        // By this point the cookie sign-in has already run, so a null claim changes only the
        // returned result.
        var claim = await _sessionStore.GetSessionClaimAsync(claimId: claimId);

        return claim == null ? Result.Fail(new UnauthorizedUserError()) : Result.Ok(new LoginUserResult(user.ToUserInfoResponse(claim)));
    }

    private async Task<User> GetUserAsync(string username, CancellationToken token)
    {
        User user = await _userRepository
            .Where(x => x.Email == username)
            .AddIncludesForUserInfoResponseDto()
            .FirstOrDefaultAsync(token);
        return user;
    }

    private bool IsValidPassword(User user, char[] password)
    {
        // Both Success and SuccessRehashNeeded pass, because only Failed is rejected. The
        // special-account check runs only when the hash check fails.
        return user?.PasswordHash != null && (_passwordService.IsValidPassword(password, user.PasswordHash) != PasswordVerificationResult.Failed || _specialAccountService.IsValidPassword(user, password));
    }

    private async Task<ClaimsPrincipal> CreateSessionAsync(User user, CancellationToken token)
    {
        var claims = new List<Claim>();
        claims.Add(await _sessionManager.CreateSessionAsync(user, token));
        var claimsIdentity = new ClaimsIdentity(claims, CookieAuthenticationDefaults.AuthenticationScheme);
        var principal = new ClaimsPrincipal(claimsIdentity);
        // IsPersistent keeps the cookie across browser sessions, and AllowRefresh lets the cookie
        // handler renew it.
        var authProperties = new AuthenticationProperties
        {
            IssuedUtc = DateTime.UtcNow,
            IsPersistent = true,
            AllowRefresh = true,
        };

        // The HttpContext comes from the accessor, so this must run inside an HTTP request.
        await _httpContextAccessor.HttpContext.SignInAsync(CookieAuthenticationDefaults.AuthenticationScheme, principal, authProperties);
        return principal;
    }
}
