using WelreNo.CyleZo.API.DAO.Repositories.Interfaces;
using WelreNo.CyleZo.API.Models;
using WelreNo.CyleZo.API.Utils;
using FluentResults;
using FluentValidation;
using Mediator;
using Microsoft.AspNetCore.Http.HttpResults;
using CyleZo.Api.DTO.v1;
using WelreNo.CyleZo.API.DTO.v1.Response;
using Version = System.Version;

namespace WelreNo.CyleZo.API.Queries;

/// <summary>
/// Query do pobrania treningu
/// </summary>
public record GetTraining : IQuery<Result<TrainingResponseDto?>>;
