using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Extensions;
using FluentResults;
using Microsoft.EntityFrameworkCore;

namespace WelreNo.CyleZo.API.Queries;

public sealed partial class GetTrainingHandler
{
    /// <summary>
    /// The training with its exercise data, for the owners and specialists of the patient's facility.
    /// </summary>
    public async ValueTask<Result<TrainingResponseDto>> Handle(GetTraining request, CancellationToken cancellationToken)
    {
        var training = await _trainingsRepository.GetForSessionAsync(request.TrainingId, _sessionStore, Role.Owner | Role.Specialist,
            q => q.AddIncludesForTrainingResponseDto().Include(x => x.ExercisesData), cancellationToken);

        return training.ToResult(x => x.ToTrainingResponseDto());
    }
}
