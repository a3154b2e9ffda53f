/*
 * Creates, reads and removes server-side session claims, which are cached as MessagePack under
 * keys shaped like "sessionId-{guid}". CreateSessionAsync runs every registered claim updater over
 * a new SessionClaims and stores the result under a fresh GUID. It then returns a Sid claim
 * carrying that GUID, for the caller to attach to the principal. Later, DisposeSessionAsync and
 * GetSessionClaimAsync find the id through the Sid claim of the current HttpContext user.
 * GetSessionClaimAsync can also take an explicit id instead.
 */
using System.Security.Claims;
using WelreNo.CyleZo.API.Entities.Models;
using WelreNo.CyleZo.API.Extensions;
using WelreNo.CyleZo.API.Services;
using WelreNo.CyleZo.API.Session.Claims;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Caching.Distributed;

namespace WelreNo.CyleZo.API.Session;

public class SessionManager : ISessionManager, ISessionStore
{
    private const string KeyPrefix = "sessionId";

    private readonly IDistributedCache _cache;
    private readonly ICryptographicService _cryptographicService;
    private readonly IHttpContextAccessor _httpContextAccessor;
    private readonly IEnumerable<ISessionClaimUpdater> _claimUpdaters;

    public SessionManager(
        IDistributedCache cache,
        IEnumerable<ISessionClaimUpdater> sessionClaimClaimUpdaters,
        ICryptographicService cryptographicService,
        IHttpContextAccessor httpContextAccessor)
    {
        _cache = cache;
        _cryptographicService = cryptographicService;
        _httpContextAccessor = httpContextAccessor;
        _claimUpdaters = sessionClaimClaimUpdaters;
    }

    public async Task<System.Security.Claims.Claim> CreateSessionAsync(User user,
        CancellationToken token = default)
    {
        var claims = new SessionClaims();

        // Updaters run one after another in registration order, each awaited, so a later updater
        // can overwrite fields an earlier one set.
        foreach (var updater in _claimUpdaters)
            await updater.UpdateAsync(claims, user, token);

        var sessionId = _cryptographicService.GetGuidV4().ToString();

        await _cache.SetMsgPackAsync(GenerateKey(sessionId), claims, token: token);

        return new System.Security.Claims.Claim(System.Security.Claims.ClaimTypes.Sid, sessionId);
    }

    public async Task DisposeSessionAsync(CancellationToken token = default)
    {
        var sessionId = GetSessionId();

        // With no HttpContext or no Sid claim there is no key to remove, so the call does nothing.
        if (sessionId != null)
            await _cache.RemoveAsync(GenerateKey(sessionId), token);
    }

    public async Task<ISessionClaims?> GetSessionClaimAsync(CancellationToken token = default, string? sessionId = null)
    {
        // An explicit id wins over the current user's claim, so callers can look up a session
        // other than the current user's.
        sessionId ??= GetSessionId();

        if (sessionId != null)
            return await _cache.GetMsgPackAsync<SessionClaims>(GenerateKey(sessionId), token: token);

        return null;
    }

    private static string GenerateKey(string sessionId) => $"{KeyPrefix}-{sessionId}";

    private string? GetSessionId() => _httpContextAccessor.HttpContext?.User.FindFirstValue(System.Security.Claims.ClaimTypes.Sid);
}
