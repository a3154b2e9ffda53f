/*
 * Returns every training type in the repository as an Id/Name pair for the client. The
 * parameterless query record is answered by loading the whole list and mapping each entity's Uuid
 * and NameId.
 */
using WelreNo.CyleZo.API.Abstractions;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Entities.Models;
using WelreNo.CyleZo.API.Messaging;
using FluentResults;
using Microsoft.EntityFrameworkCore;

namespace WelreNo.CyleZo.API.Queries;
public sealed record GetTrainingTypes : IQuery<IEnumerable<TrainingTypeResponseDto>>;

public sealed class GetTrainingTypesHandler : IQueryHandler<GetTrainingTypes, IEnumerable<TrainingTypeResponseDto>>
{
    private readonly IUuidRepository<TrainingType> _trainingTypesRepository;

    public GetTrainingTypesHandler(IUuidRepository<TrainingType> trainingTypesRepository) => _trainingTypesRepository = trainingTypesRepository;

    public async ValueTask<Result<IEnumerable<TrainingTypeResponseDto>>> Handle(GetTrainingTypes request, CancellationToken cancellationToken)
    {
        // No paging or filter applies, so the result grows with the table; an empty table yields
        // an empty, successful result.
        var trainingTypes = await _trainingTypesRepository.ToListAsync(cancellationToken);

        return trainingTypes.Select(x => new TrainingTypeResponseDto
        {
            Id = x.Uuid,
            Name = x.NameId
        }).ToResult();
    }
}
