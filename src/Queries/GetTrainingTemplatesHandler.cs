/*
 * Returns one page of training templates, optionally limited to those whose training type's Uuid
 * is in the request's filter list, mapped to response DTOs.
 */
using WelreNo.CyleZo.API.Abstractions;
using WelreNo.CyleZo.API.DTO.v1;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Entities.Models;
using WelreNo.CyleZo.API.Extensions;
using WelreNo.CyleZo.API.Messaging;
using FluentResults;
using Microsoft.EntityFrameworkCore;
using System.Linq.Expressions;

namespace WelreNo.CyleZo.API.Queries;
public sealed class GetTrainingTemplatesHandler(IUuidRepository<TrainingTemplate> trainingTemplateRepository) : IQueryHandler<GetTrainingTemplates, PagedPayloadDto<TrainingTemplateResponseDto>>
{
    private readonly IUuidRepository<TrainingTemplate> _trainingTemplateRepository = trainingTemplateRepository;

    public async ValueTask<Result<PagedPayloadDto<TrainingTemplateResponseDto>>> Handle(GetTrainingTemplates request, CancellationToken cancellationToken)
    {
        // The query starts from the repository with the includes that the later DTO mapping reads.
        var any = _trainingTemplateRepository.AddIncludesForTrainingTemplateResponseDto();

        // 1. Apply filters
        if (request.Filter.TrainingTypeIds is not null) any = any.Where(x => request.Filter.TrainingTypeIds.Contains(x.TrainingType.Uuid));

        // 2. Paging
        var tableAsPages = await any
            .OrderBy(x => x.Id)
            .ToPagedPayloadAsync(request.Pageable, cancellationToken, true);

        // 3. Return
        return tableAsPages.Select(x => x.ToTrainingTemplateResponseDto());
    }
}
