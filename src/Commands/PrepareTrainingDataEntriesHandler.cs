/*
 * Creates new entries for a training through the storage service, either one entry at a time or as
 * a batch. Both Handle overloads go through CreateEntry, which wraps the new id in a response DTO.
 * If the service reports a failure, CreateEntry rolls back the whole training before returning the
 * errors. The batch overload accepts between 1 and 20 ids and creates them in order.
 */
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Errors;
using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Services;
using FluentResults;
using Microsoft.Extensions.DependencyInjection;

namespace WelreNo.CyleZo.API.Commands;

public sealed class PrepareTrainingDataEntriesHandler : ICommandHandler<PrepareTrainingDataEntry, TrainingDataEntryResponseDto>, ICommandHandler<PrepareTrainingDataEntries, IEnumerable<TrainingDataEntryResponseDto>>
{
    private readonly ITrainingStorageService _trainingStorageService;

    public PrepareTrainingDataEntriesHandler(ITrainingStorageService trainingStorageService)
    {
        _trainingStorageService = trainingStorageService;
    }

    public async ValueTask<Result<IEnumerable<TrainingDataEntryResponseDto>>> Handle(PrepareTrainingDataEntries request, CancellationToken cancellationToken)
    {
        // Accepts 1 to 20 ids. For example, 0 or 21 ids fail with the count in the error, while 20
        // ids pass.
        if (request.EntryIds.Length == 0 || request.EntryIds.Length > 20)
        {
            return Result.Fail(new OutOfRangeEntryCountError(request.EntryIds.Length));
        }

        var entries = new TrainingDataEntryResponseDto[request.EntryIds.Length];
        for (int i = 0; i < request.EntryIds.Length; i++)
        {
            // Entries are created one after another, and each result goes into the slot matching
            // its id's index.
            var result = await CreateEntry(request.TrainingId, request.EntryIds[i], cancellationToken);
            if (result.IsSuccess)
            {
                entries[i] = result.Value;
            }
            else
            {
                // The batch stops at the first failure. Earlier entries are not returned, because
                // CreateEntry has already rolled back the training.
                return Result.Fail(result.Errors);
            }
        }

        return entries;
    }

    public async ValueTask<Result<TrainingDataEntryResponseDto>> Handle(PrepareTrainingDataEntry request, CancellationToken cancellationToken)
    {
        var result = await CreateEntry(request.TrainingId, request.EntryId, cancellationToken);
        return result;
    }

    private async Task<Result<TrainingDataEntryResponseDto>> CreateEntry(Guid trainingId, string entryId, CancellationToken token)
    {
        var entityCreated = await _trainingStorageService.NewEntryAsync(trainingId, entryId, token);
        if (entityCreated.IsSuccess)
        {
            return new TrainingDataEntryResponseDto
            {
                Id = entityCreated.Value
            }.ToResult();
        }
        else
        {
            // The rollback is keyed only by trainingId, so it covers the training as a whole and
            // not just this one entry.
            await _trainingStorageService.RollbackAsync(trainingId, token);
            return Result.Fail(entityCreated.Errors);
        }
    }
}
