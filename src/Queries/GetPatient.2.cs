/*
 * Returns one patient's full info within a facility. The checks run in order: the session must
 * exist with a verified email, the facility must exist, the patient must exist and belong to that
 * facility, and the claims must grant read access to the facility. Each failure returns its own
 * error (unauthorized, facility not found or patient not found), and the first failure met ends
 * the call.
 */
using WelreNo.CyleZo.API.Abstractions;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Entities.Models;
using WelreNo.CyleZo.API.Errors;
using WelreNo.CyleZo.API.Extensions.Session.V1;
using WelreNo.CyleZo.API.Extensions;
using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Session;
using Mediator;
using Microsoft.AspNetCore.Mvc;

namespace WelreNo.CyleZo.API.Queries;

public sealed record GetPatient : IQuery<FacilityPatientInfoResponseDto>
{
    /// <summary>
    /// Both ids must agree, because the patient is returned only when its Facility Uuid equals this
    /// value.
    /// </summary>
    public required Guid FacilityId { get; set; }
    public required Guid PatientId { get; set; }
}

public sealed class GetPatientHandler : IQueryHandler<GetPatient, FacilityPatientInfoResponseDto>
{
    private readonly IUuidRepository<Facility> _facilityRepository;
    private readonly IManyToManyJunctionRepository<UserFacility> _userFacilityRepository;
    private readonly IUuidRepository<User> _userRepository;
    private readonly IUuidRepository<Patient> _patientRepository;
    private readonly ISessionStore _sessionStore;

    public GetPatientHandler(IUuidRepository<Facility> facilityRepository,
        IManyToManyJunctionRepository<UserFacility> userFacilityRepository,
        IUuidRepository<User> userRepository,
        IUuidRepository<Patient> patientRepository,
        ISessionStore sessionStore)
    {
        _facilityRepository = facilityRepository;
        _userFacilityRepository = userFacilityRepository;
        _userRepository = userRepository;
        _patientRepository = patientRepository;
        _sessionStore = sessionStore;
    }

    public async ValueTask<FluentResults.Result<FacilityPatientInfoResponseDto>> Handle(GetPatient request, CancellationToken cancellationToken)
    {
        var sessionClaims = await _sessionStore.GetSessionClaimAsync(cancellationToken);
        if (sessionClaims == null || !sessionClaims.UserEmailVerified)
        {
            return FluentResults.Result.Fail(new UnauthorizedUserError());
        }

        var facility = await _facilityRepository.GetByIdAsync(request.FacilityId, cancellationToken);
        if (facility == null)
        {
            return FluentResults.Result.Fail(new FacilityNotFoundError(request.FacilityId));
        }
        
        var patient = await _patientRepository.GetByIdAsync(request.PatientId, cancellationToken);
        // A patient stored under another facility is reported as not found rather than
        // unauthorized. For example, requesting patient P, who belongs to facility B, through
        // facility A gives PatientNotFoundError(P).
        if (patient == null || patient.Facility.Uuid != request.FacilityId)
        {
            return FluentResults.Result.Fail(new PatientNotFoundError(request.PatientId));
        }

        // The read check comes last, so a missing facility or patient is reported before
        // permission is evaluated.
        if (!await sessionClaims.CanReadAsync<Facility>(request.FacilityId, _userFacilityRepository, cancellationToken))
        {
            return FluentResults.Result.Fail(new UnauthorizedUserError());
        }

        return patient.ToFacilityPatientInfoResponse().ToResult();
    }
}
