using WelreNo.CyleZo.API.DAO.Repositories.Interfaces;
using WelreNo.CyleZo.API.Models;
using WelreNo.CyleZo.API.Utils;
using FluentResults;
using FluentValidation;
using Mediator;
using CyleZo.Api.DTO.v1;
using WelreNo.CyleZo.API.DTO.v1;
using WelreNo.CyleZo.API.DTO.v1.Response;
using Version = System.Version;

namespace WelreNo.CyleZo.API.Queries;

/// <summary>
/// Query do pobrania ostatnio dodanych treningów
/// </summary>
public record GetRecentTrainings : IQuery<Result<PagedPayloadDto<TrainingResponseDto>>>;
