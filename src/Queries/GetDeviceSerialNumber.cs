/*
 * Defines the query for the device serial number, which takes an optional System.Version.
 */
using WelreNo.CyleZo.API.DAO.Repositories.Interfaces;
using WelreNo.CyleZo.API.Models;
using WelreNo.CyleZo.API.Utils;
using FluentResults;
using FluentValidation;
using Mediator;
using CyleZo.Api.DTO.v1;
using WelreNo.CyleZo.API.DTO.v1.Response;
using Version = System.Version;
using System.Net.Http;

namespace WelreNo.CyleZo.API.Queries;

/// <summary>
/// Query do pobrania numeru seryjnego urządzenia
/// </summary>
public record GetDeviceSerialNumber(Version? Version) : IQuery<Result<DeviceSerialNumberResponseDto>>;

/// <summary>
/// This validator has no rules, so every GetDeviceSerialNumber request passes validation, including
/// one with a null Version.
/// </summary>
public class ConnectToWiFiNetworkValidator : AbstractValidator<GetDeviceSerialNumber>
{
    public ConnectToWiFiNetworkValidator() 
    { 
    }
}
