/*
 * Declares the parameterless request message for the device update status query.
 */
using Microsoft.AspNetCore.Mvc;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Messaging;

namespace WelreNo.CyleZo.API.Queries;

public sealed record GetDeviceUpdateStatus : IQuery<UpdateStatusResponseDto>;
