/*
 * Device update operations returning FluentResults: read version info, read the update status as a
 * double, start the update and restart the device.
 */
using FluentResults;
using System.Threading;
using System.Threading.Tasks;

namespace WelreNo.CyleZo.API.Services.Device
{
    public interface IDeviceUpdateService
    {
        Task<Result<IDeviceConfigurationVersion>> GetDeviceConfigurationVersionAsync(CancellationToken token);

        Task<Result<double>> GetUpdateStatus(CancellationToken token);

        Task<Result> StartUpdateAsync(CancellationToken token);

        Task<Result> RestartDeviceAsync(CancellationToken token);
    }
}
