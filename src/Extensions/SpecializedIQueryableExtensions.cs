/*
 * Extension methods on EF Core queries that attach the eager loads each response mapping reads,
 * plus one that narrows patients by search words and type. Callers chain an include method onto a
 * query before running it, so the later mapping to a response object finds the related rows
 * already loaded.
 */
using System.Linq;
using WelreNo.CyleZo.API.DTO.v1.Filters;
using WelreNo.CyleZo.API.Entities.Models;
using WelreNo.CyleZo.API.Entities.Models.Enums;
using Microsoft.EntityFrameworkCore;

namespace WelreNo.CyleZo.API.Extensions;

public static class SpecializedIQueryableExtensions
{
    public static IQueryable<Training> AddIncludesForTrainingResponseDto(this IQueryable<Training> query)
    {
        // Each Include starts again from Training, so the template is named once per ThenInclude
        // chain; EF Core merges the repeated path, and each chain loads one link table with the
        // entity it points to.
        return query
            .Include(x => x.TrainingTemplate)
            .ThenInclude(x => x.BodyPartTrainingTemplates)
            .ThenInclude(x => x.BodyPart)
            .Include(x => x.TrainingTemplate)
            .ThenInclude(x => x.ClassificationPackageTrainingTemplates)
            .ThenInclude(x => x.ClassificationPackage)
            .Include(x => x.TrainingTemplate)
            .ThenInclude(x => x.Icd10DiagnoseTrainingTemplates)
            .ThenInclude(x => x.Icd10)
            .Include(x => x.TrainingTemplate.TrainingType)
            .Include(x => x.Patient.UserFacility.User)
            .Include(x => x.Specialist.UserFacility.User);
    }

    public static IQueryable<TrainingTemplate> AddIncludesForTrainingTemplateResponseDto(this IQueryable<TrainingTemplate> query)
    {
        return query
            .Include(x => x.BodyPartTrainingTemplates)
            .ThenInclude(x => x.BodyPart)
            .Include(x => x.ClassificationPackageTrainingTemplates)
            .ThenInclude(x => x.ClassificationPackage)
            .Include(x => x.Icd10DiagnoseTrainingTemplates)
            .ThenInclude(x => x.Icd10)
            .Include(x => x.TrainingType);
    }

    public static IQueryable<Patient> AddIncludeForPatientResponseDto(this IQueryable<Patient> query) =>
        query.Include(x => x.UserFacility.User);

    /// <summary>
    /// Keeps the patients whose name or surname holds every search word, and of the given type.
    /// </summary>
    public static IQueryable<Patient> Filter(this IQueryable<Patient> query, List<string>? searchContent, PatientFilterType? patientFilterType)
    {
        // A null list adds no word filter. Each word adds its own Where, so words combine with
        // AND, while name and surname combine with OR. Example: ["an","ko"] keeps a patient only
        // if both words appear, each in either field.
        foreach (var word in searchContent ?? [])
            query = query.Where(x => x.UserFacility.User.Name.Contains(word) || x.UserFacility.User.Surname.Contains(word));

        // The filter enum is cast to the entity's PatientType by number, so the two enums must
        // keep matching values; a null type skips this filter.
        return patientFilterType is { } type ? query.Where(x => x.PatientType == (PatientType)type) : query;
    }

    public static IQueryable<Specialist> AddIncludeForSpecialistProfileResponseDto(this IQueryable<Specialist> query) =>
        query.Include(x => x.UserFacility.User);

    public static IQueryable<User> AddIncludesForUserInfoResponseDto(this IQueryable<User> query) =>
        query
            .Include(x => x.UserFacilities)
            .ThenInclude(x => x.Facility);
}
