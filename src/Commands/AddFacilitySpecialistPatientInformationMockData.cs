using CyleZo.Api.DTO.v1;
using WelreNo.CyleZo.API.Models;
using FluentResults;
using FluentValidation;
using Mediator;

namespace WelreNo.CyleZo.API.Commands;

/// <summary>
/// Command tworzący przykładowe dane obiektu, specjalisty i pacjenta do testów.
/// </summary>
public record AddFacilitySpecialistPatientInformationMockData : ICommand<Result>;
