using WelreNo.CyleZo.API.Abstractions;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Entities.Models;
using WelreNo.CyleZo.API.Errors;
using WelreNo.CyleZo.API.Extensions;
using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Services;
using WelreNo.CyleZo.API.Session;
using FluentResults;

namespace WelreNo.CyleZo.API.Commands;

/// <summary>
/// Ends a started training and commits its data entries, which makes them readable and closes
/// them to uploads. A second finish fails on the commit already made.
/// </summary>
public sealed class FinishTrainingHandler : ICommandHandler<FinishTraining>
{
    private readonly ISessionStore _sessionStore;
    private readonly IUuidRepository<Training> _trainingsRepository;
    private readonly ITrainingStorageService _trainingStorageService;
    private readonly IUnitOfWork _unitOfWork;
    private readonly IDateTimeProvider _dateTimeProvider;

    public FinishTrainingHandler(ISessionStore sessionStore, IUuidRepository<Training> trainingsRepository,
        ITrainingStorageService trainingStorageService, IUnitOfWork unitOfWork, IDateTimeProvider dateTimeProvider)
    {
        _sessionStore = sessionStore;
        _trainingsRepository = trainingsRepository;
        _trainingStorageService = trainingStorageService;
        _unitOfWork = unitOfWork;
        _dateTimeProvider = dateTimeProvider;
    }

    public async ValueTask<Result> Handle(FinishTraining request, CancellationToken cancellationToken)
    {
        var training = await _trainingsRepository.GetForSessionAsync(request.TrainingId, _sessionStore, Role.Specialist, q => q, cancellationToken);
        if (training.IsFailed)
            return training.ToResult();

        if (training.Value.StartTime is null)
            return Result.Fail(new TrainingNotStartedError(request.TrainingId));

        var commit = await _trainingStorageService.CommitAsync(request.TrainingId, cancellationToken);
        if (commit.IsFailed)
            return commit;

        training.Value.EndTime = _dateTimeProvider.Now;
        training.Value.TrainingResult = (int)TrainingResult.Done;
        await _unitOfWork.SaveChangesAsync(cancellationToken);

        return Result.Ok();
    }
}
