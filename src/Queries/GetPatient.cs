using CyleZo.Api.DTO.v1;
using WelreNo.CyleZo.API.DTO.v1.Response;
using FluentResults;
using Mediator;

namespace WelreNo.CyleZo.API.Queries;

/// <summary>
/// Query do pobrania informacji o pacjencie
/// </summary>
public record GetPatient(int Id) : IQuery<Result<FacilityPatientInfoResponseDto>>;
