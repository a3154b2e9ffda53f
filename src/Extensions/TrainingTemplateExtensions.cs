/*
 * Maps a training template entity, including its related body parts, ICD-10 codes, classification
 * packages and training type, to its response DTO.
 */
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Entities.Models;
using System.Text.Json;

namespace WelreNo.CyleZo.API.Extensions;

public static class TrainingTemplateExtensions
{
    /// <summary>
    /// Name and Description take the stored NameId and DescriptionId values unchanged, and Active
    /// is the inverse of Archived. Exercises is parsed from a stored JSON string, so invalid JSON
    /// throws here. The three Select projections are deferred and only run when the DTO is
    /// enumerated, so each join row's navigation must still be loaded at that point.
    /// </summary>
    public static TrainingTemplateResponseDto ToTrainingTemplateResponseDto(this TrainingTemplate trainingTemplate)
        => new()
        {
            Id = trainingTemplate.Uuid,
            Name = trainingTemplate.NameId,
            Description = trainingTemplate.DescriptionId,
            Duration = trainingTemplate.Duration,
            Image = trainingTemplate.Image,
            Active = !trainingTemplate.Archived,
            Exercises = JsonSerializer.Deserialize<JsonDocument>(trainingTemplate.Exercises),
            BodyParts = trainingTemplate.BodyPartTrainingTemplates.Select(x => x.BodyPart.ToBodyPartResponseDto()),
            Icd10 = trainingTemplate.Icd10DiagnoseTrainingTemplates.Select(x => x.Icd10.ToIcd10ResponseDto()),
            ClassificationPackages = trainingTemplate.ClassificationPackageTrainingTemplates.Select(x => x.ClassificationPackage.ToClassificationPackageResponseDto()),
            TrainingType = trainingTemplate.TrainingType.ToTrainingTypeResponseDto(),
        };
}
