/*
 * Defines a query pairing a user profile id with a patient edit DTO.
 */
using WelreNo.CyleZo.API.DTO.v0;
using WelreNo.CyleZo.API.Messaging;

namespace WelreNo.CyleZo.API.Queries;

public sealed record ExtractPhysicalMeasurement(Guid UserProfileId, FacilitySpecialistPatientEditDTO Dto) : IQuery<ExtractPhysicalMeasurementResponse>;

/// <summary>
/// PatientCardId is nullable, so measurements may come without one.
/// </summary>
public sealed record ExtractPhysicalMeasurementResponse(Guid? PatientCardId, PatientPhysicalMeasurementsDTO Measurements);
