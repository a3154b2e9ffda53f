using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Services;
using FluentResults;

namespace WelreNo.CyleZo.API.Commands;

/// <summary>
/// Appends the request body to a prepared entry of a training not yet committed.
/// </summary>
public sealed class UploadTrainingDataEntryHandler : ICommandHandler<UploadTrainingDataEntry>
{
    private readonly ITrainingStorageService _trainingStorageService;

    public UploadTrainingDataEntryHandler(ITrainingStorageService trainingStorageService)
    {
        _trainingStorageService = trainingStorageService;
    }

    public async ValueTask<Result> Handle(UploadTrainingDataEntry request, CancellationToken cancellationToken)
    {
        return await _trainingStorageService.AppendAsync(request.TrainingId, request.EntryId, request.Data, cancellationToken);
    }
}
