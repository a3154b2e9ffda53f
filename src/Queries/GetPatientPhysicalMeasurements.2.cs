/*
 * Query message carrying a patient Guid, typed to yield a PatientPhysicalMeasurementsDTO.
 */
using WelreNo.CyleZo.API.DTO.v0;
using WelreNo.CyleZo.API.Messaging;

namespace WelreNo.CyleZo.API.Queries;

public sealed record GetPatientPhysicalMeasurements(Guid Id) : IQuery<PatientPhysicalMeasurementsDTO>;
