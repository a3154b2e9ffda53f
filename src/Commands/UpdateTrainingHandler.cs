using System.Text.Json;
using WelreNo.CyleZo.API.Abstractions;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Entities.Models;
using WelreNo.CyleZo.API.Errors;
using WelreNo.CyleZo.API.Extensions;
using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Services;
using WelreNo.CyleZo.API.Session;
using FluentResults;
using Microsoft.EntityFrameworkCore;

namespace WelreNo.CyleZo.API.Commands;

/// <summary>
/// Changes the template or comment of an unfinished training, or adds exercise data to a running
/// one.
/// </summary>
public sealed class UpdateTrainingHandler : ICommandHandler<UpdateTraining, TrainingResponseDto>
{
    private readonly ISessionStore _sessionStore;
    private readonly IUuidRepository<Training> _trainingsRepository;
    private readonly IUuidRepository<TrainingTemplate> _trainingTemplatesRepository;
    private readonly ICryptographicService _cryptographicService;
    private readonly IUnitOfWork _unitOfWork;

    public UpdateTrainingHandler(ISessionStore sessionStore, IUuidRepository<Training> trainingsRepository,
        IUuidRepository<TrainingTemplate> trainingTemplatesRepository, ICryptographicService cryptographicService, IUnitOfWork unitOfWork)
    {
        _sessionStore = sessionStore;
        _trainingsRepository = trainingsRepository;
        _trainingTemplatesRepository = trainingTemplatesRepository;
        _cryptographicService = cryptographicService;
        _unitOfWork = unitOfWork;
    }

    public async ValueTask<Result<TrainingResponseDto>> Handle(UpdateTraining request, CancellationToken cancellationToken)
    {
        var found = await _trainingsRepository.GetForSessionAsync(request.TrainingId, _sessionStore, Role.Specialist,
            q => q.AddIncludesForTrainingResponseDto().Include(x => x.ExercisesData), cancellationToken);
        if (found.IsFailed)
            return found.ToResult();

        var training = found.Value;
        if (training.IsFinished())
            return Result.Fail(new TrainingFinishedError(request.TrainingId));

        if (request.Data is not null && !training.IsRunning())
            return Result.Fail(new TrainingNotStartedError(request.TrainingId));

        if (request.TrainingTemplateId is { } templateId)
        {
            training.TrainingTemplate = await _trainingTemplatesRepository.GetByIdAsync(templateId,
                q => q.AddIncludesForTrainingTemplateResponseDto(), cancellationToken);
            if (training.TrainingTemplate is null)
                return Result.Fail(new TrainingTemplateIdNotFoundError(templateId));
        }

        if (request.Comment is not null)
            training.Comment = request.Comment;

        if (request.Data is not null)
            training.ExercisesData.Add(new TrainingExercise { Uuid = _cryptographicService.GetGuidV4(), Data = JsonSerializer.SerializeToUtf8Bytes(request.Data) });

        await _unitOfWork.SaveChangesAsync(cancellationToken);

        return Result.Ok(training.ToTrainingResponseDto());
    }
}
