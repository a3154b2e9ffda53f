using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Mocks;
using FluentResults;

namespace WelreNo.CyleZo.API.Commands;

public sealed class DeletePatientTreatmentAreasHandler(IPatientTreatmentAreaRepository repository)
    : ICommandHandler<DeletePatientTreatmentAreas>
{
    public ValueTask<Result> Handle(DeletePatientTreatmentAreas request, CancellationToken cancellationToken)
    {
        repository.Delete(request.PatientCardId);
        return ValueTask.FromResult(Result.Ok());
    }
}
