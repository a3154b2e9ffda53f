/*
 * Gathers the option lists a client needs to filter training templates: body parts, classification
 * packages, ICD-10 entries and training types. The query record carries no parameters. The handler
 * reads the four repositories one after another, then projects each entity's Uuid and NameId into
 * a small Id/Name response DTO, so only identifiers and name keys reach the caller.
 */
using WelreNo.CyleZo.API.Abstractions;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Entities.Models;
using WelreNo.CyleZo.API.Messaging;
using FluentResults;
using Microsoft.EntityFrameworkCore;

using PayloadBodyPart = WelreNo.CyleZo.API.DTO.v1.Response.BodyPartResponseDto;
using PayloadClassificationPackages = WelreNo.CyleZo.API.DTO.v1.Response.ClassificationPackageResponseDto;
using PayloadTrainingType = WelreNo.CyleZo.API.DTO.v1.Response.Icd10ResponseDto;
using PayloadTrainingTypes = WelreNo.CyleZo.API.DTO.v1.Response.TrainingTypeResponseDto;

namespace WelreNo.CyleZo.API.Queries;
public sealed record GetTrainingTemplateFilters: IQuery<TrainingTemplateFiltersResponseDto>;

public sealed class GetTrainingTemplateFiltersHandler(
    IUuidRepository<BodyPart> bodyPartsRepository,
    IUuidRepository<Icd10> icd10Repository,
    IUuidRepository<ClassificationPackage> classificationPackagesRepository,
    IUuidRepository<TrainingType> trainingTypesRepository)
    : IQueryHandler<GetTrainingTemplateFilters, TrainingTemplateFiltersResponseDto>
{
    private readonly IUuidRepository<BodyPart> _bodyPartsRepository = bodyPartsRepository;
    private readonly IUuidRepository<Icd10> _icd10Repository = icd10Repository;
    private readonly IUuidRepository<ClassificationPackage> _classificationPackagesRepository = classificationPackagesRepository;
    private readonly IUuidRepository<TrainingType> _trainingTypesRepository = trainingTypesRepository;

    public async ValueTask<Result<TrainingTemplateFiltersResponseDto>> Handle(GetTrainingTemplateFilters request, CancellationToken cancellationToken)
    {
        // Each read is awaited before the next starts, so at most one query runs at a time; an
        // Entity Framework Core context does not allow concurrent operations on it.
        var bodyParts = await _bodyPartsRepository.ToListAsync(cancellationToken);
        var classificationPackages = await _classificationPackagesRepository.ToListAsync(cancellationToken);
        var icd10 = await _icd10Repository.ToListAsync(cancellationToken);
        var trainingTypes = await _trainingTypesRepository.ToListAsync(cancellationToken);

        // The Select projections are lazy but run over lists already loaded above, so enumerating
        // them during serialization needs no further database access.
        return new TrainingTemplateFiltersResponseDto
        {
            BodyParts = bodyParts.Select(x => new PayloadBodyPart { Id = x.Uuid, Name = x.NameId }),
            ClassificationPackages = classificationPackages.Select(x => new PayloadClassificationPackages { Id = x.Uuid, Name = x.NameId }),
            Icd10 = icd10.Select(x => new PayloadTrainingType { Id = x.Uuid, Name = x.NameId }),
            TrainingTypes = trainingTypes.Select(x => new PayloadTrainingTypes { Id = x.Uuid, Name = x.NameId })
        }.ToResult();
    }
}
