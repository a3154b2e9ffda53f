/*
 * Passes a patient card's measurements to the repository and wraps the repository's reply in a
 * successful result.
 */
using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Mocks;
using FluentResults;

namespace WelreNo.CyleZo.API.Commands;

public sealed class UpdatePatientPhysicalMeasurementsHandler
    : ICommandHandler<UpdatePatientPhysicalMeasurements, UpdatePatientPhysicalMeasurementsResponse>
{
    private readonly IPatientPhysicalMeasurementsRepository _repository;

    public UpdatePatientPhysicalMeasurementsHandler(IPatientPhysicalMeasurementsRepository repository)
    {
        // A missing repository fails at construction rather than at the first request.
        _repository = repository ?? throw new ArgumentNullException(nameof(repository));
    }

    public ValueTask<Result<UpdatePatientPhysicalMeasurementsResponse>> Handle(
        UpdatePatientPhysicalMeasurements request, CancellationToken cancellationToken)
    {
        // The update runs synchronously, so the handler returns an already-completed ValueTask. It
        // copies Value and Created into the response and never returns a failed result.
        var valueRepositoryUpdateResult = _repository.Update(request.PatientCardId, request.Measurements);
        return ValueTask.FromResult(Result.Ok(new UpdatePatientPhysicalMeasurementsResponse(
            valueRepositoryUpdateResult.Value, valueRepositoryUpdateResult.Created)));
    }
}
