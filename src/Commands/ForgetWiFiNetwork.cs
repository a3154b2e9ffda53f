using Mediator;
using FluentResults;
using FluentValidation;
using WelreNo.CyleZo.API.Utils;
using CyleZo.Api.DTO.v1;
using WelreNo.CyleZo.API.DTO.v1.Response;

namespace WelreNo.CyleZo.API.Commands;

/// <summary>
/// Command do usunięcia zapisanej sieci wifi
/// </summary>
public record ForgetWiFiNetwork : ICommand<Result>
{
    /// <summary>
    /// No validator checks this value, so it can arrive null or empty.
    /// </summary>
    public string SSID {get; init;}
}
