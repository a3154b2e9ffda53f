using CyleZo.Api.DTO.v1;
using WelreNo.CyleZo.API.DAO.Repositories.Interfaces;
using WelreNo.CyleZo.API.Models;
using WelreNo.CyleZo.API.Utils;
using FluentResults;
using FluentValidation;
using Mediator;
using System.Numerics;

namespace WelreNo.CyleZo.API.Commands;

/// <summary>
/// Command służący do usunięcia danych przypisanych do modelu PatientPhysicalMeasurements
/// </summary>
public record DeletePatientPhysicalMeasurements(int PatientId, int Id) : ICommand<Result>;
