using WelreNo.CyleZo.API.Entities.Models;
using WelreNo.CyleZo.API.Session.Claims;

namespace WelreNo.CyleZo.API.Session;

/// <summary>
/// Reads the claims of the current session, or of the session with the given id.
/// </summary>
public interface ISessionStore
{
    Task<ISessionClaims?> GetSessionClaimAsync(CancellationToken cancellationToken = default, string? claimId = null);
}

/// <summary>
/// Opens a session for a user, answering with the claim the sign-in carries, and closes the
/// current one.
/// </summary>
public interface ISessionManager
{
    Task<System.Security.Claims.Claim> CreateSessionAsync(User user, CancellationToken token = default);
    Task DisposeSessionAsync(CancellationToken token = default);
}

/// <summary>
/// Fills its part of the claims of a new session.
/// </summary>
public interface ISessionClaimUpdater
{
    Task UpdateAsync(SessionClaims baseClaims, User user, CancellationToken token = default);
}
