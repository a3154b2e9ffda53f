using CyleZo.Api.DTO.v1;
using WelreNo.CyleZo.API.Controllers.v1;
using WelreNo.CyleZo.API.DAO.Repositories.Interfaces;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Models;
using WelreNo.CyleZo.API.Utils;
using FluentResults;
using FluentValidation;
using Mediator;

namespace WelreNo.CyleZo.API.Queries;

/// <summary>
/// Query zwracający aktualny status połączenia do WiFi zakodowanego w konfiguracji systemu
/// </summary>
public record GetWiFiStatus : IQuery<Result<WiFiStatusResponseDto>>;
