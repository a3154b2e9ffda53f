/*
 * Answers a facility query for the signed-in user after a chain of checks: session claims must
 * exist, the user they name must be found, the claims must grant owner access to the requested
 * facility, and the facility must exist. Each failed check returns the same unauthorized error, so
 * a caller cannot tell a missing facility from a denied one. On success the facility is mapped to
 * the info DTO together with the user and the claims.
 */
using System;
using System.Threading.Tasks;
using WelreNo.CyleZo.API.Abstractions;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Entities.Models;
using WelreNo.CyleZo.API.Errors;
using WelreNo.CyleZo.API.Extensions;
using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Session;
using FluentResults;

namespace WelreNo.CyleZo.API.Queries;

public sealed class GetFacilityHandler : IQueryHandler<GetFacility, FacilityInfoResponseDto>
{
    private readonly IUuidRepository<Facility> _facilityRepository;
    private readonly IUuidRepository<User> _userRepository;
    private readonly ISessionStore _sessionStore;

    public GetFacilityHandler(IUuidRepository<Facility> facilityRepository, IUuidRepository<User> userRepository, ISessionStore sessionStore)
    {
        _facilityRepository = facilityRepository;
        _userRepository = userRepository;
        _sessionStore = sessionStore;
    }

    public async ValueTask<Result<FacilityInfoResponseDto>> Handle(GetFacility request, CancellationToken cancellationToken)
    {
        var sessionClaims = await _sessionStore.GetSessionClaimAsync(cancellationToken);

        if (sessionClaims == null)
        {
            return Result.Fail(new UnauthorizedUserError());
        }

        var user = await _userRepository.GetByIdAsync(sessionClaims.UserId, cancellationToken);

        if (user == null)
        {
            return Result.Fail(new UnauthorizedUserError());
        }

        // Access is judged from the roles carried in the session claims, not from the loaded user
        // record.
        if (!sessionClaims.HasAccessToFacility(request.FacilityId, Role.Owner))
        {
            return Result.Fail(new UnauthorizedUserError());
        }

        var facility = await _facilityRepository.GetByIdAsync(request.FacilityId, cancellationToken);

        if (facility == null)
        {
            return Result.Fail(new UnauthorizedUserError());
        }

        return Result.Ok(facility.ToFacilityInfoResponse(user, sessionClaims));
    }
}
