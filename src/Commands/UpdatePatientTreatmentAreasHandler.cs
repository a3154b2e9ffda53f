using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Mocks;
using FluentResults;

namespace WelreNo.CyleZo.API.Commands;

public sealed class UpdatePatientTreatmentAreasHandler(IPatientTreatmentAreaRepository repository)
    : ICommandHandler<UpdatePatientTreatmentAreas, UpdatePatientTreatmentAreasResponse>
{
    public ValueTask<Result<UpdatePatientTreatmentAreasResponse>> Handle(
        UpdatePatientTreatmentAreas request, CancellationToken cancellationToken)
    {
        var valueRepositoryUpdateResult = repository.Update(request.PatientCardId, request.TreatmentAreas);
        return ValueTask.FromResult(Result.Ok(new UpdatePatientTreatmentAreasResponse(
            valueRepositoryUpdateResult.Value, valueRepositoryUpdateResult.Created)));
    }
}
