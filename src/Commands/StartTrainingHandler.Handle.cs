using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Errors;
using WelreNo.CyleZo.API.Extensions;
using FluentResults;

namespace WelreNo.CyleZo.API.Commands;

public sealed partial class StartTrainingHandler
{
    /// <summary>
    /// Marks the training as started now, unless it is already finished.
    /// </summary>
    public async ValueTask<Result> Handle(StartTraining request, CancellationToken cancellationToken)
    {
        var training = await _trainingsRepository.GetForSessionAsync(request.TrainingId, _sessionStore, Role.Specialist, q => q, cancellationToken);
        if (training.IsFailed)
            return training.ToResult();

        if (training.Value.IsFinished())
            return Result.Fail(new TrainingFinishedError(request.TrainingId));

        training.Value.StartTime = _dateTimeProvider.Now;
        training.Value.TrainingResult = (int)TrainingResult.Started;
        await _unitOfWork.SaveChangesAsync(cancellationToken);

        return Result.Ok();
    }
}
