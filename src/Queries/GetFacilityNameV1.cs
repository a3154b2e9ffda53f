using WelreNo.CyleZo.API.DAO.Repositories.Interfaces;
using WelreNo.CyleZo.API.Models;
using WelreNo.CyleZo.API.Utils;
using FluentResults;
using FluentValidation;
using Mediator;
using CyleZo.Api.DTO.v1;
using WelreNo.CyleZo.API.DTO.v1.Response;

namespace WelreNo.CyleZo.API.Queries;

/// <summary>
/// Query do zwrócenia nazwy obiektu
/// </summary>
public record GetFacilityNameV1() : IQuery<Result<FacilityNameResponseDto>>;
