using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Services.Device;

using FluentResults;

namespace WelreNo.CyleZo.API.Commands;

/// <summary>
/// Starts a device update with no session check of its own, unlike the other handlers here.
/// </summary>
public sealed class StartDeviceUpdateHandler : ICommandHandler<StartDeviceUpdate>
{
    private readonly IDeviceUpdateService _deviceUpdateService;

    public StartDeviceUpdateHandler(IDeviceUpdateService deviceUpdateService)
    {
        _deviceUpdateService = deviceUpdateService;
    }

    public async ValueTask<Result> Handle(
        StartDeviceUpdate request,
        CancellationToken cancellationToken)
    {
        // Returns the service's Result; an exception from it is not turned into a failed Result.
        return await _deviceUpdateService.StartUpdateAsync(cancellationToken);
    }
}
