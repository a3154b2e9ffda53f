using WelreNo.CyleZo.API.Abstractions;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Entities.Models;
using WelreNo.CyleZo.API.Errors;
using WelreNo.CyleZo.API.Extensions;
using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Session;
using FluentResults;
using Microsoft.EntityFrameworkCore;

namespace WelreNo.CyleZo.API.Queries;

/// <summary>
/// A patient's card, for the owners and specialists of the patient's facility.
/// </summary>
public sealed class GetPatientHandler : IQueryHandler<GetPatient, FacilityPatientInfoResponseDto>
{
    private readonly IUuidRepository<Patient> _patientRepository;
    private readonly ISessionStore _sessionStore;

    public GetPatientHandler(IUuidRepository<Patient> patientRepository, ISessionStore sessionStore)
    {
        _patientRepository = patientRepository;
        _sessionStore = sessionStore;
    }

    public async ValueTask<Result<FacilityPatientInfoResponseDto>> Handle(GetPatient request, CancellationToken cancellationToken)
    {
        var sessionClaims = await _sessionStore.GetSessionClaimAsync(cancellationToken);
        if (sessionClaims is null)
            return Result.Fail(new UnauthorizedUserError());

        var patient = await _patientRepository.GetByIdAsync(request.PatientId,
            p => p.AddIncludeForPatientResponseDto()
                .Include(v => v.UserFacility.Facility)
                .Include(v => v.PatientComments)
                .Include(v => v.PatientLeadSpecialists).ThenInclude(v => v.LeadSpecialist.UserFacility.User), cancellationToken);
        if (patient is null)
            return Result.Fail(new PatientIdNotFoundError(request.PatientId));

        if (!sessionClaims.HasAccessToFacility(patient.UserFacility.Facility.Uuid, Role.Owner | Role.Specialist))
            return Result.Fail(new UnauthorizedUserError());

        return Result.Ok(patient.ToFacilityPatientInfo());
    }
}
