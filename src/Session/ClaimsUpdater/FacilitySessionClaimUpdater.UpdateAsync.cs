using WelreNo.CyleZo.API.Session.Claims;
using Microsoft.EntityFrameworkCore;
using WelreNo.CyleZo.API.Entities.Models;

namespace WelreNo.CyleZo.API.Session.ClaimsUpdater;

public partial class FacilitySessionClaimUpdater
{
    /// <summary>
    /// Lists the user's facilities under each role the user holds there.
    /// </summary>
    public async Task UpdateAsync(SessionClaims baseClaims, User user, CancellationToken token = default)
    {
        var userFacilities = await _userFacilityRepository
            .Where(x => x.UserId == user.Id)
            .Select(x => new
            {
                Facility = new IdClaims { Id = x.Facility.Id, Uuid = x.Facility.Uuid },
                IsOwner = x.Owners.Any(),
                IsSpecialist = x.Specialists.Any(),
                IsPatient = x.Patients.Any()
            })
            .ToListAsync(token);

        baseClaims.Facility.Owner = userFacilities.Where(x => x.IsOwner).Select(x => x.Facility).ToList();
        baseClaims.Facility.Specialist = userFacilities.Where(x => x.IsSpecialist).Select(x => x.Facility).ToList();
        baseClaims.Facility.Patient = userFacilities.Where(x => x.IsPatient).Select(x => x.Facility).ToList();
    }
}
