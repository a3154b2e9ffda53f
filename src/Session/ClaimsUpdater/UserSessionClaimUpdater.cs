/*
 * Copies the user's numeric Id and Uuid into the session's UserId claims. It does no I/O, so it
 * returns an already completed task.
 */
using WelreNo.CyleZo.API.Entities.Models;
using WelreNo.CyleZo.API.Session.Claims;
using Newtonsoft.Json;

namespace WelreNo.CyleZo.API.Session.ClaimsUpdater;

public class UserSessionClaimUpdater : ISessionClaimUpdater
{
    public Task UpdateAsync(SessionClaims baseClaims, User user, CancellationToken token = default)
    {
        baseClaims.UserId.Id = user.Id;
        baseClaims.UserId.Uuid = user.Uuid;
        
        return Task.CompletedTask;
    }
}
