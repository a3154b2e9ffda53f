/*
 * Creates a patient for a facility on behalf of the signed-in specialist, either from supplied
 * details or as an anonymous record with generated names. Both command records go through one
 * private Handle, which checks that the session has specialist access to the facility and then
 * picks the patient type. Inside one read-committed transaction it inserts a user, links the user
 * to the facility, adds the patient, optionally links an ICD-10 diagnosis, and makes the caller
 * the active lead specialist. Each insert is saved before the next step begins. Only after the
 * commit are the new user and patient ids cached, and the response is built from the user's Uuid.
 */
using System.Data;
using WelreNo.CyleZo.API.Abstractions;
using WelreNo.CyleZo.API.Cache;
using WelreNo.CyleZo.API.DTO.v1.Common;
using WelreNo.CyleZo.API.DTO.v1.Request;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Entities.Models;
using WelreNo.CyleZo.API.Errors;
using WelreNo.CyleZo.API.Extensions;
using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Services;
using WelreNo.CyleZo.API.Session;
using WelreNo.CyleZo.API.Session.Claims;
using FluentResults;
using Microsoft.EntityFrameworkCore;
using ISessionClaimsExtensions = WelreNo.CyleZo.API.Extensions.ISessionClaimsExtensions;
using Role = WelreNo.CyleZo.API.Extensions.Role;

namespace WelreNo.CyleZo.API.Commands;

/// <summary>
/// Command with caller-supplied details; its Email decides between the Stationary and Telemedicine
/// types.
/// </summary>
public sealed record CreatePatient
(
    Guid FacilityId,
    CreateNewPatientRequestDto Request
) : ICommand<PatientInfoResponseDto>;

/// <summary>
/// Command that carries only the facility; every patient detail is generated by the handler.
/// </summary>
public sealed record CreateAnonymousPatient
(
    Guid FacilityId
) : ICommand<PatientInfoResponseDto>;

/// <summary>
/// Both handler interfaces resolve to the same private Handle, so the two commands differ only in
/// whether a request object is passed.
/// </summary>
public sealed class CreatePatientHandler :
    ICommandHandler<CreatePatient, PatientInfoResponseDto>,
    ICommandHandler<CreateAnonymousPatient, PatientInfoResponseDto>
{
    private readonly ISessionStore _sessionStore;
    private readonly ICryptographicService _cryptographicService;
    private readonly IRepository<User> _userRepository;
    private readonly IUuidRepository<Facility> _facilityRepository;
    private readonly IRepository<UserFacility> _userFacilityRepository;
    private readonly IUuidRepository<Specialist> _specialistRepository;
    private readonly IRepository<Patient> _patientRepository;
    private readonly IManyToManyJunctionRepository<PatientLeadSpecialist> _patientLeadSpecialistRepository;
    private readonly IUuidRepository<Icd10> _icd10Repository;
    private readonly IManyToManyJunctionRepository<UserIcd10> _userIcd10Repository;
    private readonly IUnitOfWork _unitOfWork;
    /// <summary>
    /// These id caches are written only after the transaction commits, so ids from failed creations
    /// are never cached.
    /// </summary>
    private readonly IDatabaseIdCache<User> _userCache;
    private readonly IDatabaseIdCache<Patient> _patientCache;
    private readonly IDateTimeProvider _dateTimeProvider;

    public CreatePatientHandler(
        ISessionStore sessionStore,
        ICryptographicService cryptographicService,
        IRepository<User> userRepository,
        IUuidRepository<Facility> facilityRepository,
        IRepository<UserFacility> userFacilityRepository,
        IUuidRepository<Specialist> specialistRepository,
        IRepository<Patient> patientRepository,
        IManyToManyJunctionRepository<PatientLeadSpecialist> patientLeadSpecialistRepository,
        IUuidRepository<Icd10> icd10Repository,
        IManyToManyJunctionRepository<UserIcd10> userIcd10Repository,
        IUnitOfWork unitOfWork,
        IDatabaseIdCache<User> userCache,
        IDatabaseIdCache<Patient> patientCache,
        IDateTimeProvider dateTimeProvider
    )
    {
        _sessionStore = sessionStore;
        _cryptographicService = cryptographicService;
        _userRepository = userRepository;
        _facilityRepository = facilityRepository;
        _userFacilityRepository = userFacilityRepository;
        _specialistRepository = specialistRepository;
        _patientRepository = patientRepository;
        _patientLeadSpecialistRepository = patientLeadSpecialistRepository;
        _icd10Repository = icd10Repository;
        _userIcd10Repository = userIcd10Repository;
        _unitOfWork = unitOfWork;
        _userCache = userCache;
        _patientCache = patientCache;
        _dateTimeProvider = dateTimeProvider;
    }

    /// <summary>
    /// Passes the caller's request through unchanged, so the type becomes Stationary or
    /// Telemedicine depending on Email.
    /// </summary>
    public async ValueTask<Result<PatientInfoResponseDto>> Handle(CreatePatient request,
        CancellationToken cancellationToken)
    {
        return await Handle(request.FacilityId, request.Request, cancellationToken);
    }

    public async ValueTask<Result<PatientInfoResponseDto>> Handle(CreateAnonymousPatient request,
        CancellationToken cancellationToken)
    {
        // A null request is what selects the Anonymous type and the generated placeholder details.
        return await Handle(request.FacilityId, null, cancellationToken);
    }

    private async ValueTask<Result<PatientInfoResponseDto>> Handle(Guid facilityId,
        CreateNewPatientRequestDto? request, CancellationToken cancellationToken)
    {
        var sessionClaims = await _sessionStore.GetSessionClaimAsync(cancellationToken);
        // The check returns before any transaction is opened, so a caller without the Specialist
        // role for this facility causes no writes.
        if (sessionClaims is null ||
            !ISessionClaimsExtensions.HasAccessToFacility(sessionClaims, facilityId, Role.Specialist))
            return Result.Fail(new UnauthorizedUserError());

        // The type must be worked out before the request is replaced below, because afterwards
        // request is never null. No request gives Anonymous, a request without email gives
        // Stationary, and anything else gives Telemedicine.
        var patientType =
            request is null ? PatientTypeDto.Anonymous :
            request.Email is null ? PatientTypeDto.Stationary :
            PatientTypeDto.Telemedicine;

        // Swapping in generated placeholder details lets every later step read request fields
        // without null checks.
        if (request is null) request = CreateAnonymousPatient();

        // Every early return below happens before CommitAsync, so rows already saved in this
        // transaction are left uncommitted.
        await using var transaction = await _unitOfWork
            .CreateTransactionAsync(IsolationLevel.ReadCommitted, cancellationToken);

        // User
        var user = CreateUser(request, anonymous: patientType is PatientTypeDto.Anonymous);
        _userRepository.Insert(user);
        // Each step is flushed with SaveChangesAsync inside the transaction, so later steps work
        // against rows that have already been written.
        await _unitOfWork.SaveChangesAsync(cancellationToken);

        // UserFacility
        var facility = await _facilityRepository.GetByIdAsync(facilityId, cancellationToken);
        // The facility is looked up only after the user is saved, so an unknown facility id leaves
        // that user row uncommitted.
        if (facility is null) return Result.Fail(new FacilityIdNotFoundError(facilityId));

        var userFacility = CreateUserFacility(user, facility);
        _userFacilityRepository.Insert(userFacility);
        await _unitOfWork.SaveChangesAsync(cancellationToken);

        // Patient
        var patient = CreatePatient(userFacility, request, patientType);
        _patientRepository.Insert(patient);
        // The patient is saved before the diagnosis and lead-specialist links that refer to it.
        await _unitOfWork.SaveChangesAsync(cancellationToken);

        // DiagnosisIcd10
        var icd10 = request.PatientInfo.Diagnosis.Icd10Id.HasValue
            ? await _icd10Repository.GetByIdAsync(request.PatientInfo.Diagnosis.Icd10Id.Value, cancellationToken)
            : null;
        // A missing Icd10Id, or one with no matching row, is skipped without failing the creation.
        if (icd10 is not null)
        {
            var userIcd10 = CreateUserIcd10(user, icd10);
            _userIcd10Repository.Insert(userIcd10);
            await _unitOfWork.SaveChangesAsync(cancellationToken);
        }

        // PatientLeadSpecialist
        var specialist = await _specialistRepository
            .Where(v => v.Uuid == sessionClaims.UserId.Uuid)
            .Include(v => v.UserFacility.User)
            .FirstOrDefaultAsync(cancellationToken);
        // The specialist is matched on the caller's session Uuid. A caller who has facility access
        // but no specialist row fails here, after the user, patient and diagnosis rows were
        // written but not committed.
        if (specialist is null) return Result.Fail(new SpecialistIdNotFoundError(sessionClaims.UserId.Uuid));

        // IsActive set to true marks the caller as the patient's current lead specialist.
        var patientLeadSpecialist = new PatientLeadSpecialist
        {
            IsActive = true,
            Patient = patient,
            LeadSpecialist = specialist
        };
        _patientLeadSpecialistRepository.Insert(patientLeadSpecialist);
        await _unitOfWork.SaveChangesAsync(cancellationToken);

        await transaction.CommitAsync(cancellationToken);

        // Both cache writes run at the same time and start only once the data is committed.
        await Task.WhenAll(
            _userCache.SetIdAsync(user, cancellationToken),
            _patientCache.SetIdAsync(patient, cancellationToken)
        );

        // Id is the user's Uuid, which CreatePatient also copies onto the patient.
        return Result.Ok(new PatientInfoResponseDto
        {
            Id = user.Uuid,
            Patient = patient.ToPatientInfoDto()
        });
    }

    /// <summary>
    /// Name and Surname are two separate fresh GUID strings, Language is "en" and Email stays
    /// unset, so the stored user has no email and an empty diagnosis.
    /// </summary>
    private CreateNewPatientRequestDto CreateAnonymousPatient()
    {
        return new CreateNewPatientRequestDto
        {
            Language = "en",
            PatientInfo = new CreateNewPatientPatientInfoDto
            {
                Name = _cryptographicService.GetGuidV4().ToString(),
                Surname = _cryptographicService.GetGuidV4().ToString(),
                Gender = GenderDto.Unspecified,
                Diagnosis = new CreateNewPatientPatientDiagnosisDto()
            }
        };
    }

    /// <summary>
    /// The Anonymous flag comes from the computed patient type rather than the request, and
    /// CreationDate is taken from the injected time provider.
    /// </summary>
    private User CreateUser(CreateNewPatientRequestDto request, bool anonymous)
    {
        return new User
        {
            Uuid = _cryptographicService.GetGuidV4(),
            Name = request.PatientInfo.Name,
            Surname = request.PatientInfo.Surname,
            Gender = request.PatientInfo.Gender.ToGender(),
            Email = request.Email,
            Language = request.Language,
            PhoneNumber = request.PatientInfo.PhoneNumber,
            DateOfBirth = request.PatientInfo.DateOfBirth,
            CreationDate = _dateTimeProvider.Now,
            Anonymous = anonymous,
            Enabled = true
        };
    }

    /// <summary>
    /// Only navigation properties are set here; the links are resolved when the unit of work saves.
    /// </summary>
    private UserFacility CreateUserFacility(User user, Facility facility)
    {
        return new UserFacility
        {
            User = user,
            Facility = facility
        };
    }

    /// <summary>
    /// Reusing the user's Uuid gives the user and the patient the same public identifier, and
    /// GoalOfPhysiotherapy is taken from the request's diagnosis.
    /// </summary>
    private Patient CreatePatient(UserFacility userFacility, CreateNewPatientRequestDto request,
        PatientTypeDto patientType)
    {
        return new Patient
        {
            Uuid = userFacility.User.Uuid,
            UserFacility = userFacility,
            PatientType = patientType.ToPatientType(),
            GoalOfPhysiotherapy = request.PatientInfo.Diagnosis.GoalOfPhysiotherapy,
        };
    }

    /// <summary>
    /// Called only when the ICD-10 lookup found a row.
    /// </summary>
    private UserIcd10 CreateUserIcd10(User user, Icd10 icd10)
    {
        return new UserIcd10
        {
            User = user,
            Icd10 = icd10
        };
    }
}
