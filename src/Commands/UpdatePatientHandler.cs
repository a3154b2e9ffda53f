/*
 * Applies a partial update to one patient record for the signed-in user and returns the patient's
 * facility view afterwards. Handle checks the session claims, confirms the user still exists,
 * loads the patient with its facility, and requires owner access to that facility before changing
 * anything. Three static helpers each leave their field untouched when the incoming value is null.
 * Their results are merged, and changes are saved only if none of them failed.
 */
using System.Text.Json;
using WelreNo.CyleZo.API.Abstractions;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Entities.Models;
using WelreNo.CyleZo.API.Errors;
using WelreNo.CyleZo.API.Extensions;
using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Session;
using FluentResults;
using Microsoft.EntityFrameworkCore;

namespace WelreNo.CyleZo.API.Commands;

public sealed class UpdatePatientHandler : ICommandHandler<UpdatePatient, FacilityPatientInfoResponseDto>
{
    private readonly IUuidRepository<User> _userRepository;
    private readonly IUuidRepository<Patient> _patientRepository;
    private readonly IUnitOfWork _unitOfWork;
    private readonly ISessionStore _sessionStore;

    public UpdatePatientHandler(IUuidRepository<User> userRepository, IUuidRepository<Patient> patientRepository,
        IUnitOfWork unitOfWork, ISessionStore sessionStore)
    {
        _userRepository = userRepository;
        _patientRepository = patientRepository;
        _unitOfWork = unitOfWork;
        _sessionStore = sessionStore;
    }

    public async ValueTask<Result<FacilityPatientInfoResponseDto>> Handle(UpdatePatient request,
        CancellationToken cancellationToken)
    {
        var sessionClaims = await _sessionStore.GetSessionClaimAsync(cancellationToken);
        if (sessionClaims is null)
        {
            return Result.Fail(new UnauthorizedUserError());
        }

        // Valid claims are not enough on their own: the claimed user id must still resolve to a
        // stored user, otherwise the same unauthorized error is returned.
        if (await _userRepository.GetByIdAsync(sessionClaims.UserId, cancellationToken) is not { } user)
        {
            return Result.Fail(new UnauthorizedUserError());
        }
        
        // Facility is included because the access check below reads its Uuid through UserFacility.
        var patient = await _patientRepository.GetByIdAsync(request.PatientId,
            p => p.AddIncludeForPatientResponseDto()
                .Include(v => v.UserFacility.Facility), cancellationToken);
        
        if (patient is null)
        {
            return Result.Fail(new PatientIdNotFoundError(request.PatientId));
        }
        
        // Because this check runs after the lookup, an unknown patient id yields
        // PatientIdNotFoundError rather than an unauthorized error.
        if (!sessionClaims.HasAccessToFacility(patient.UserFacility.Facility.Uuid, Role.Owner))
        {
            return Result.Fail(new UnauthorizedUserError());
        }

        // All three helpers run before Merge is called, so earlier fields are already assigned on
        // the patient even if a later helper fails; SaveChangesAsync is then skipped.
        var resultMerge = Result.Merge(
            UpdateGoalOfPhysiotherapy(patient, request.Body.GoalOfPhysiotherapy),
            UpdateDescription(patient, request.Body.Description),
            UpdateAdditionalData(patient, request.Body.AdditionalData));

        if (resultMerge.IsFailed)
        {
            return resultMerge;
        }

        await _unitOfWork.SaveChangesAsync(cancellationToken);
        
        return Result.Ok(patient.ToFacilityPatientInfo());
    }

    private static Result UpdateGoalOfPhysiotherapy(Patient patient, string? goalOfPhysiotherapy)
    {
        if (goalOfPhysiotherapy is null) {  return Result.Ok(); }
        patient.GoalOfPhysiotherapy = goalOfPhysiotherapy;
        return Result.Ok();
    }

    private static Result UpdateDescription(Patient patient, string? description)
    {
        if (description is null) {  return Result.Ok(); }
        patient.Description = description;
        return Result.Ok();
    }
    
    private static Result UpdateAdditionalData(Patient patient, Dictionary<string, object>? additionalData)
    {
        if (additionalData is null) {  return Result.Ok(); }
        // Existing JSON bytes are read back into a dictionary, or an empty one is used when
        // nothing is stored yet.
        var dict = patient.AdditionalData is null
            ? new Dictionary<string, object>()
            : JsonSerializer.Deserialize<Dictionary<string, object>>(patient.AdditionalData);
        // Deserialize yields null when the stored JSON is the literal null.
        if (dict is null)
        {
            return Result.Fail(new JsonDeserializationError());
        }
        // The merge is shallow: incoming keys overwrite and absent keys are kept. For example,
        // stored {"a":1,"b":2} plus {"b":3,"c":4} gives {"a":1,"b":3,"c":4}.
        foreach (var (key, value) in additionalData)
        {
            dict[key] = value;
        }
        // The merged dictionary is written back as UTF-8 JSON bytes.
        patient.AdditionalData = JsonSerializer.SerializeToUtf8Bytes(dict);
        return Result.Ok();
    }
}
