using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Services.Device;
using FluentResults;

namespace WelreNo.CyleZo.API.Commands;

/// <summary>
/// Asks the device update service to restart the device and returns its Result; any exception
/// propagates.
/// </summary>
public sealed class RestartAfterDeviceUpdateHandler : ICommandHandler<RestartAfterDeviceUpdate>
{
    private readonly IDeviceUpdateService _deviceUpdateService;

    public RestartAfterDeviceUpdateHandler(IDeviceUpdateService deviceUpdateService)
    {
        _deviceUpdateService = deviceUpdateService;
    }

    public async ValueTask<Result> Handle(RestartAfterDeviceUpdate request, CancellationToken cancellationToken)
    {
        return await _deviceUpdateService.RestartDeviceAsync(cancellationToken);
    }
}
