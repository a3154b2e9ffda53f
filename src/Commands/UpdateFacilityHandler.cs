/*
 * Renames a facility for the signed-in user. It reads the session claims, loads the user, checks
 * through the claims that the user holds the Owner role for the requested facility, then loads the
 * facility, sets its name and saves. Every failed step returns the same UnauthorizedUserError;
 * success returns a facility info DTO.
 */
using WelreNo.CyleZo.API.Abstractions;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Errors;
using WelreNo.CyleZo.API.Extensions;
using WelreNo.CyleZo.API.Entities.Models;
using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Session;

using FluentResults;

namespace WelreNo.CyleZo.API.Commands;

public sealed class UpdateFacilityHandler : ICommandHandler<UpdateFacility, FacilityInfoResponseDto>
{
    private readonly IUuidRepository<Facility> _facilityRepository;
    private readonly IUuidRepository<User> _userRepository;
    private readonly IUnitOfWork _unitOfWork;
    private readonly ISessionStore _sessionStore;

    public UpdateFacilityHandler(
        IUuidRepository<Facility> facilityRepository,
        IUuidRepository<User> userRepository,
        IUnitOfWork unitOfWork,
        ISessionStore sessionStore)
    {
        _facilityRepository = facilityRepository;
        _userRepository = userRepository;
        _unitOfWork = unitOfWork;
        _sessionStore = sessionStore;
    }

    public async ValueTask<Result<FacilityInfoResponseDto>> Handle(
        UpdateFacility request,
        CancellationToken cancellationToken)
    {
        // Get logged in user's claims
        var sessionClaims = await _sessionStore.GetSessionClaimAsync(cancellationToken);
        if (sessionClaims is null)
        {
            return Result.Fail(new UnauthorizedUserError());
        }

        // Get logged in user
        var user = await _userRepository.GetByIdAsync(sessionClaims.UserId, cancellationToken);
        if (user is null)
        {
            return Result.Fail(new UnauthorizedUserError());
        }
        
        // Check the Logged-in user's the facility owner
        bool hasAccess = sessionClaims.HasAccessToFacility(request.FacilityId, Role.Owner);
        if (!hasAccess)
        {
            return Result.Fail(new UnauthorizedUserError());
        }

        var facility = await _facilityRepository.GetByIdAsync(request.FacilityId, cancellationToken);
        // A missing facility gives the same error as denied access, so callers cannot tell the two
        // cases apart.
        if (facility is null)
        {
            return Result.Fail(new UnauthorizedUserError());
        }
        
        // Only Name is taken from the request body; no other facility field is changed here.
        facility.Name = request.Body.Name;
        await _unitOfWork.SaveChangesAsync(cancellationToken);

        var response = facility.ToFacilityInfoResponse(user, sessionClaims);
        return Result.Ok(response);
    }
}
