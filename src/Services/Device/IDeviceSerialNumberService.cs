/*
 * Contract for fetching a device serial number asynchronously, with cancellation support.
 */
namespace WelreNo.CyleZo.API.Services.Device;

public interface IDeviceSerialNumberService
{
    Task<string> GetSerialNumberAsync(CancellationToken cancellationToken);
}
