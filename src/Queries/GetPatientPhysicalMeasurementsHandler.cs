/*
 * Answers a query for one patient's physical measurements by looking up the query's Id in the
 * injected repository and wrapping the outcome in a FluentResults result.
 */
using WelreNo.CyleZo.API.DTO.v0;
using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Mocks;
using FluentResults;

namespace WelreNo.CyleZo.API.Queries;

public sealed class GetPatientPhysicalMeasurementsHandler(IPatientPhysicalMeasurementsRepository repository)
    : IQueryHandler<GetPatientPhysicalMeasurements, PatientPhysicalMeasurementsDTO>
{
    /// <summary>
    /// A null repository fails at construction rather than on the first query.
    /// </summary>
    private readonly IPatientPhysicalMeasurementsRepository _repository = repository
        ?? throw new ArgumentNullException(nameof(repository));

    public ValueTask<Result<PatientPhysicalMeasurementsDTO>> Handle(GetPatientPhysicalMeasurements query, CancellationToken cancellationToken)
    {
        PatientPhysicalMeasurementsDTO? measurements = _repository.Get(query.Id);

        // A null lookup becomes a failure with the message "Not found"; any returned DTO is passed
        // through as success.
        return ValueTask.FromResult(measurements is not null ? Result.Ok(measurements) : Result.Fail<PatientPhysicalMeasurementsDTO>("Not found"));
    }
}
