/*
 * Checks facility access from session claims. Each flag set in role adds a lookup in the matching
 * facility list, and any hit grants access. For Patient | Owner, a facility listed only under
 * Specialist returns false.
 */
using WelreNo.CyleZo.API.Session.Claims;

namespace WelreNo.CyleZo.API.Extensions;

public static class ISessionClaimsExtensions
{
    public static bool HasAccessToFacility(this ISessionClaims claims, Guid facilityId, Role role)
    {
        var result = false;
        if (role.HasFlag(Role.Patient))
            result |= claims.Facility.Patient.Select(x => x.Uuid).Contains(facilityId);
        if (role.HasFlag(Role.Specialist))
            result |= claims.Facility.Specialist.Select(x => x.Uuid).Contains(facilityId);
        if (role.HasFlag(Role.Owner))
            result |= claims.Facility.Owner.Select(x => x.Uuid).Contains(facilityId);

        return result;
    }
}
