using CyleZo.Api.DTO.v1;
using WelreNo.CyleZo.API.Controllers.v1;
using WelreNo.CyleZo.API.DAO.Repositories.Interfaces;
using WelreNo.CyleZo.API.Models;
using WelreNo.CyleZo.API.Utils;
using FluentResults;
using FluentValidation;
using Mediator;

namespace WelreNo.CyleZo.API.Queries;

/// <summary>
/// Query zwracający listę dostępnych sieci WiFi
/// </summary>
public record EnumerateWifiNetworks : IQuery<Result<WiFiScanResultResponseDto>>;
