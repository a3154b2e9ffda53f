using WelreNo.CyleZo.API.DAO.Repositories.Interfaces;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Mapper.Interfaces;
using WelreNo.CyleZo.API.Models;
using WelreNo.CyleZo.API.Utils;
using FluentResults;
using FluentValidation;
using Mediator;
using System.Diagnostics.Metrics;

namespace WelreNo.CyleZo.API.Queries;

/// <summary>
/// Query zwracający listę dostępnych plików z algorytmam sieci neuronowej
/// </summary>
public record GetClassificationPackages : IQuery<Result<IEnumerable<ClassificationPackageResponseDto>>>;
