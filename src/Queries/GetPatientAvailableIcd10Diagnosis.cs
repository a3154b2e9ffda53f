using CyleZo.Api.DTO.v1;
using WelreNo.CyleZo.API.DAO.Repositories.Interfaces;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Mapper.Interfaces;
using WelreNo.CyleZo.API.Models;
using WelreNo.CyleZo.API.Utils;
using FluentResults;
using FluentValidation;
using Mediator;
using Microsoft.AspNetCore.Http.HttpResults;
using System.Diagnostics.Metrics;

namespace WelreNo.CyleZo.API.Queries;

/// <summary>
/// Query zwracający listę diagnoz ICD-10 dostępnych dla pacjenta
/// </summary>
public record GetPatientAvailableIcd10Diagnosis(int userId): IQuery<Result<List<Icd10DiagnoseResponseDto>>>;
