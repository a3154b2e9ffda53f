/*
 * Loads the current session's claims and checks facility access with them; a missing session
 * yields false rather than throwing.
 */
using WelreNo.CyleZo.API.Session;
using WelreNo.CyleZo.API.Session.Claims;

namespace WelreNo.CyleZo.API.Extensions;

public static class ISessionStoreExtensions
{
    public static async Task<bool> HasAccessToFacilityAsync(this ISessionStore store, Guid facilityId, Role role,
        CancellationToken token = default)
    {
        ISessionClaims? sessionClaims = await store.GetSessionClaimAsync(token);
        return sessionClaims is not null && sessionClaims.HasAccessToFacility(facilityId, role);
    }
}
