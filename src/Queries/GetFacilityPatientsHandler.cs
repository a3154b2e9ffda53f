using WelreNo.CyleZo.API.Abstractions;
using WelreNo.CyleZo.API.DTO.v1;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Entities.Models;
using WelreNo.CyleZo.API.Errors;
using WelreNo.CyleZo.API.Extensions;
using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Session;
using FluentResults;

namespace WelreNo.CyleZo.API.Queries;

/// <summary>
/// One page of a facility's patients, for its owners and specialists.
/// </summary>
public sealed class GetFacilityPatientsHandler : IQueryHandler<GetFacilityPatients, PagedPayloadDto<FacilityPatientInfoPartialResponseDto>>
{
    private readonly IUuidRepository<Facility> _facilityRepository;
    private readonly IRepository<Patient> _patientRepository;
    private readonly ISessionStore _sessionStore;

    public GetFacilityPatientsHandler(IUuidRepository<Facility> facilityRepository, IRepository<Patient> patientRepository, ISessionStore sessionStore)
    {
        _facilityRepository = facilityRepository;
        _patientRepository = patientRepository;
        _sessionStore = sessionStore;
    }

    public async ValueTask<Result<PagedPayloadDto<FacilityPatientInfoPartialResponseDto>>> Handle(GetFacilityPatients request, CancellationToken cancellationToken)
    {
        var sessionClaims = await _sessionStore.GetSessionClaimAsync(cancellationToken);
        if (sessionClaims is null)
            return Result.Fail(new UnauthorizedUserError());

        if (await _facilityRepository.GetByIdAsync(request.FacilityId, cancellationToken) is null)
            return Result.Fail(new FacilityIdNotFoundError(request.FacilityId));

        if (!sessionClaims.HasAccessToFacility(request.FacilityId, Role.Owner | Role.Specialist))
            return Result.Fail(new UnauthorizedUserError());

        var page = await _patientRepository.AddIncludeForPatientResponseDto()
            .Where(x => x.UserFacility.Facility.Uuid == request.FacilityId)
            .Filter(request.Filter.SearchContent, request.Filter.PatientFilterType)
            .OrderBy(x => x.Id)
            .ToPagedPayloadAsync(request.Pageable, cancellationToken);

        return Result.Ok(page.Select(x => x.ToFacilityPatientInfoPartial()));
    }
}
