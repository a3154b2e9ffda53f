using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Entities.Models;
using WelreNo.CyleZo.API.Errors;
using WelreNo.CyleZo.API.Extensions;
using FluentResults;
using Microsoft.EntityFrameworkCore;

namespace WelreNo.CyleZo.API.Commands;

public sealed partial class CreateTrainingHandler
{
    /// <summary>
    /// Plans the training for the patient, run by the session user's specialist role in the
    /// patient's facility.
    /// </summary>
    public async ValueTask<Result<TrainingResponseDto>> Handle(CreateTraining request, CancellationToken cancellationToken)
    {
        var sessionClaims = await _sessionStore.GetSessionClaimAsync(cancellationToken);
        if (sessionClaims is null)
            return Result.Fail(new UnauthorizedUserError());

        var patient = await _patientsRepository.GetByIdAsync(request.PatientId,
            q => q.AddIncludeForPatientResponseDto().Include(x => x.UserFacility.Facility), cancellationToken);
        if (patient is null)
            return Result.Fail(new PatientIdNotFoundError(request.PatientId));

        if (!sessionClaims.HasAccessToFacility(patient.UserFacility.Facility.Uuid, Role.Specialist))
            return Result.Fail(new UnauthorizedUserError());

        var specialist = await _specialistsRepository.AddIncludeForSpecialistProfileResponseDto()
            .FirstOrDefaultAsync(x => x.UserFacility.UserId == sessionClaims.UserId.Id && x.UserFacility.FacilityId == patient.UserFacility.FacilityId, cancellationToken);
        if (specialist is null)
            return Result.Fail(new SpecialistIdNotFoundError(sessionClaims.UserId.Uuid));

        var template = await _trainingTemplatesRepository.GetByIdAsync(request.TrainingTemplateId,
            q => q.AddIncludesForTrainingTemplateResponseDto(), cancellationToken);
        if (template is null)
            return Result.Fail(new TrainingTemplateIdNotFoundError(request.TrainingTemplateId));

        var training = new Training
        {
            Uuid = _cryptographicService.GetGuidV4(),
            Patient = patient,
            Specialist = specialist,
            TrainingTemplate = template,
            CreationDate = _dateTimeProvider.Now,
            ScheduledDate = request.ScheduledDate,
            Comment = request.Comment,
            TrainingResult = (int)TrainingResult.Planned
        };
        _trainingsRepository.Insert(training);
        await _unitOfWork.SaveChangesAsync(cancellationToken);

        return Result.Ok(training.ToTrainingResponseDto());
    }
}
