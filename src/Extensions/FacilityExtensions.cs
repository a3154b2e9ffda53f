using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Entities.Models;
using WelreNo.CyleZo.API.Session.Claims;

namespace WelreNo.CyleZo.API.Extensions;

public static class FacilityExtensions
{
    /// <summary>
    /// The owner part is the given user, built for the given session.
    /// </summary>
    public static FacilityInfoResponseDto ToFacilityInfoResponse(this Facility facility, User user, ISessionClaims sessionClaims)
        => new()
        {
            Id = facility.Uuid,
            Name = facility.Name,
            Owner = user.ToUserInfoResponse(sessionClaims)
        };
}
