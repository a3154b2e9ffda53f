/*
 * Query message carrying a patient Guid, typed to yield treatment area strings.
 */
using WelreNo.CyleZo.API.Messaging;

namespace WelreNo.CyleZo.API.Queries;

public sealed record GetPatientTreatmentAreas(Guid Id) : IQuery<IEnumerable<string>>;
