/*
 * Returns a facility's name only to callers whose session grants owner access to that facility,
 * checked before the facility is loaded. A denied check and a missing facility both yield the same
 * unauthorized error, so the two cases look alike to the caller.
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

public sealed class GetFacilityNameV1Handler : IQueryHandler<GetFacilityNameV1, FacilityNameResponseDto>
{
    private readonly IUuidRepository<Facility> _facilityRepository;
    private readonly ISessionStore _sessionStore;

    public GetFacilityNameV1Handler(IUuidRepository<Facility> facilityRepository, ISessionStore sessionStore)
    {
        _facilityRepository = facilityRepository;
        _sessionStore = sessionStore;
    }

    public async ValueTask<Result<FacilityNameResponseDto>> Handle(GetFacilityNameV1 request, CancellationToken cancellationToken)
    {
        var hasAccess = await _sessionStore.HasAccessToFacilityAsync(request.FacilityId, Role.Owner, cancellationToken);

        if (!hasAccess)
        {
            return Result.Fail(new UnauthorizedUserError());
        }

        var facility = await _facilityRepository.GetByIdAsync(request.FacilityId, cancellationToken);

        if (facility == null)
        {
            return Result.Fail(new UnauthorizedUserError());
        }

        // Only the name is copied into the DTO, so other facility fields stay out of the reply.
        return Result.Ok(new FacilityNameResponseDto(facility.Name));
    }
}
