/*
 * Query message carrying one patient id, answered with a facility patient info DTO.
 */
using FluentResults;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Messaging;

namespace WelreNo.CyleZo.API.Queries;

public sealed record GetPatient(Guid PatientId) : IQuery<FacilityPatientInfoResponseDto>;
