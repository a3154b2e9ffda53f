/*
 * Maps trainings to response objects, loads one for a session after a facility access check, and
 * classifies its state from its timestamps. GetForSessionAsync returns a failed Result rather than
 * throwing, so callers branch on it before using the training.
 */
using WelreNo.CyleZo.API.Abstractions;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Entities.Models;
using WelreNo.CyleZo.API.Errors;
using WelreNo.CyleZo.API.Session;
using System.Linq;
using FluentResults;
using Microsoft.EntityFrameworkCore;

namespace WelreNo.CyleZo.API.Extensions;

public static class TrainingExtensions
{
    /// <summary>
    /// Reads the template, patient, specialist and exercise navigations, so they must already be
    /// loaded, for example through AddIncludesForTrainingResponseDto. The result is cast to the
    /// response enum by number.
    /// </summary>
    public static TrainingResponseDto ToTrainingResponseDto(this Training training)
    {
        return new TrainingResponseDto
        {
            Id = training.Uuid,
            Comment = training.Comment,
            CreateDateTime = training.CreationDate,
            StartDateTime = training.StartTime,
            EndDateTime = training.EndTime,
            Result = (TrainingResult)training.TrainingResult,
            TrainingData = training.ExercisesData.Select(x => x.ToTrainingDataResponseDto()).ToList(),
            TrainingTemplate = training.TrainingTemplate.ToTrainingTemplateResponseDto(),
            PatientProfile = training.Patient.ToPatientInfoDto(),
            SpecialistProfile = training.Specialist.ToSpecialistProfileResponseDto()
        };
    }

    /// <summary>
    /// Loads a training, with the given includes and its patient's facility, for a session that
    /// holds one of the given roles in that facility; otherwise answers the error to report.
    /// </summary>
    public static async Task<Result<Training>> GetForSessionAsync(this IUuidRepository<Training> trainings, Guid trainingId,
        ISessionStore sessionStore, Role role, Func<IQueryable<Training>, IQueryable<Training>> include, CancellationToken token)
    {
        // The caller's includes run first and the facility path is appended, because the access
        // check below reads the patient's facility Uuid.
        var training = await trainings.GetByIdAsync(trainingId, q => include(q).Include(x => x.Patient.UserFacility.Facility), token);
        if (training is null)
            return Result.Fail(new TrainingIdNotFoundError(trainingId));

        if (!await sessionStore.HasAccessToFacilityAsync(training.Patient.UserFacility.Facility.Uuid, role, token))
            return Result.Fail(new UnauthorizedUserError());

        return training;
    }

    /// <summary>
    /// The three states test timestamps only. Scheduled needs a date with no start or end, running
    /// needs a start without an end, and finished needs both. A training with an end but no start
    /// matches none of them.
    /// </summary>
    public static bool IsScheduled(this Training training) => training.ScheduledDate != null && training.StartTime == null && training.EndTime == null;

    public static bool IsRunning(this Training training) => training.StartTime != null && training.EndTime == null;

    public static bool IsFinished(this Training training) => training.StartTime != null && training.EndTime != null;
}
