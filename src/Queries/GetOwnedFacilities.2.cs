/*
 * Builds the list of facilities that the session user owns. The call fails unless session claims
 * exist, they hold at least one owned facility id, and their user id resolves to a stored user. It
 * then looks up each owned id one at a time and maps every facility it finds together with the
 * user and the claims.
 */
using WelreNo.CyleZo.API.Abstractions;
using WelreNo.CyleZo.API.DTO.v1;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Entities.Models;
using WelreNo.CyleZo.API.Errors;
using WelreNo.CyleZo.API.Extensions;
using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Session;
using Microsoft.AspNetCore.Mvc;

namespace WelreNo.CyleZo.API.Queries;

public sealed class GetOwnedFacilitiesHandler : IQueryHandler<GetOwnedFacilities, PagedPayloadDto<FacilityInfoResponseDto>>
{
    private readonly IUuidRepository<Facility> _facilityRepository;
    private readonly IUuidRepository<User> _userRepository;
    private readonly ISessionStore _sessionStore;

    public GetOwnedFacilitiesHandler(IUuidRepository<Facility> facilityRepository,
        IUuidRepository<User> userRepository,
        ISessionStore sessionStore)
    {
        _facilityRepository = facilityRepository;
        _userRepository = userRepository;
        _sessionStore = sessionStore;
    }

    public async ValueTask<FluentResults.Result<PagedPayloadDto<FacilityInfoResponseDto>>> Handle(GetOwnedFacilities request, CancellationToken cancellationToken)
    {
        var sessionClaims = await _sessionStore.GetSessionClaimAsync(cancellationToken);
        // The owned ids come from the claims, not from the database, so an empty Owner list fails
        // before any lookup is made.
        if (sessionClaims == null || !sessionClaims.Facility.Owner.Any())
        {
            return FluentResults.Result.Fail(new UnauthorizedUserError());
        }

        var user = await _userRepository.GetByIdAsync(sessionClaims.UserId, cancellationToken);
        if (user == null)
        {
            return FluentResults.Result.Fail(new UnauthorizedUserError());
        }

        var payload = new PagedPayloadDto<FacilityInfoResponseDto>();
        // not very efficient, but we don't have the potential to handle 100+ facilities where there is a possibility
        // that the user will be owner of such an amount assuming that this will be mostly a SaaS service
        foreach (var id in sessionClaims.Facility.Owner)
        {
            var owned = await _facilityRepository.GetByIdAsync(id, cancellationToken);
            // An id in the claims that has no stored facility is skipped without error, so Content
            // can hold fewer items than Owner.
            if (owned != null)
            {
                // Relies on a newly created PagedPayloadDto already holding a Content collection
                // to add to.
                payload.Content.Add(owned.ToFacilityInfoResponse(user, sessionClaims));
            }
        }

        return FluentResults.Result.Ok(payload);
    }
}
