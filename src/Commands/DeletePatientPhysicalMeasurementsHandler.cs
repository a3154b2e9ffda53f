using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Mocks;
using FluentResults;

namespace WelreNo.CyleZo.API.Commands;

public sealed class DeletePatientPhysicalMeasurementsHandler(IPatientPhysicalMeasurementsRepository repository)
    : ICommandHandler<DeletePatientPhysicalMeasurements>
{
    public ValueTask<Result> Handle(DeletePatientPhysicalMeasurements request, CancellationToken cancellationToken)
    {
        repository.Delete(request.PatientCardId);
        return ValueTask.FromResult(Result.Ok());
    }
}
