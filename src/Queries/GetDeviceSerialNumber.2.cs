/*
 * Wraps the serial number read from the device service in a response DTO, and forwards the
 * service's errors as the failure result.
 */
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Services.Device;
using FluentResults;

namespace WelreNo.CyleZo.API.Queries;

/// <summary>
/// Has no members and serves only as the request message for the handler.
/// </summary>
public sealed record GetDeviceSerialNumber : IQuery<DeviceSerialNumberResponseDto>;

public class GetDeviceSerialNumberHandler : IQueryHandler<GetDeviceSerialNumber, DeviceSerialNumberResponseDto> {
    private readonly IDeviceService _deviceService;

    public GetDeviceSerialNumberHandler(IDeviceService deviceService) {
        _deviceService = deviceService;
    }

    public async ValueTask<Result<DeviceSerialNumberResponseDto>> Handle(GetDeviceSerialNumber request, CancellationToken cancellationToken) {
        var result = await _deviceService.GetSerialNumberAsync(cancellationToken);

        if (result.IsFailed) {
            return Result.Fail(result.Errors);
        }

        return new DeviceSerialNumberResponseDto {
            SerialNumber = result.Value,
        }.ToResult();
    }
}
