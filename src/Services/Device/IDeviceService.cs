/*
 * Reads the device serial number and type asynchronously, each wrapped in a FluentResults Result,
 * and checks synchronously for a maintenance flash drive.
 */
using FluentResults;
using System.Threading;
using System.Threading.Tasks;

namespace WelreNo.CyleZo.API.Services.Device
{
    public interface IDeviceService
    {
        Task<Result<string>> GetSerialNumberAsync(CancellationToken cancellationToken = default);
        Task<Result<string>> GetDeviceTypeAsync(CancellationToken cancellationToken = default);

        bool IsMaintenanceFlashDriveConnected();
    }
}
