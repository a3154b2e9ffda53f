using Mediator;
using FluentResults;
using FluentValidation;
using WelreNo.CyleZo.API.Utils;
using CyleZo.Api.DTO.v1;
using WelreNo.CyleZo.API.DTO.v1.Response;

namespace WelreNo.CyleZo.API.Commands;

/// <summary>
/// Command do ponownego uruchomienia urządzenia po aktualizacji
/// </summary>
public record RestartAfterDeviceUpdate : ICommand<Result>;
