/*
 * Answers the device update status query by asking the device update service for its status,
 * turning a success into a response DTO and passing any failure on with the service's errors
 * unchanged.
 */
using System;
using System.Threading.Tasks;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Services.Device;
using FluentResults;

namespace WelreNo.CyleZo.API.Queries;

public sealed class GetDeviceUpdateStatusHandler : IQueryHandler<GetDeviceUpdateStatus, UpdateStatusResponseDto>
{
    private readonly IDeviceUpdateService _deviceUpdateService;

    public GetDeviceUpdateStatusHandler(IDeviceUpdateService deviceUpdateService)
    {
        _deviceUpdateService = deviceUpdateService;
    }

    public async ValueTask<Result<UpdateStatusResponseDto>> Handle(GetDeviceUpdateStatus request, CancellationToken cancellationToken)
    {
        var result = await _deviceUpdateService.GetUpdateStatus(cancellationToken);

        if (result.IsSuccess)
        {
            // Scales the service value by 100, so 0.25 becomes a Progress of 25.
            return new UpdateStatusResponseDto
            {
                Progress = result.Value * 100
            }.ToResult();
        }

        return Result.Fail(result.Errors);
    }
}
