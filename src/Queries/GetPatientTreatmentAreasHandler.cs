/*
 * Answers a query for a patient's treatment areas by passing the query's Id to the injected
 * repository and returning the strings as a result.
 */
using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Mocks;
using FluentResults;

namespace WelreNo.CyleZo.API.Queries;

public sealed class GetPatientTreatmentAreasHandler(IPatientTreatmentAreaRepository repository)
    : IQueryHandler<GetPatientTreatmentAreas, IEnumerable<string>>
{
    private readonly IPatientTreatmentAreaRepository _repository = repository
        ?? throw new ArgumentNullException(nameof(repository));

    public ValueTask<Result<IEnumerable<string>>> Handle(GetPatientTreatmentAreas query, CancellationToken cancellationToken)
    {
        IEnumerable<string>? phoneNumbers = _repository.Get(query.Id);
        // Only a null sequence becomes a "Not found" failure; an empty but non-null sequence still
        // counts as success.
        return ValueTask.FromResult(phoneNumbers is not null ? Result.Ok(phoneNumbers) : Result.Fail<IEnumerable<string>>("Not found"));
    }
}
