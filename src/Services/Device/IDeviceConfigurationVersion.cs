/*
 * The device's current configuration version, an optional available one, and the maintenance flash
 * drive state.
 */
namespace WelreNo.CyleZo.API.Services.Device
{
    public interface IDeviceConfigurationVersion
    {
        string CurrentVersion { get; }
        string? AvailableVersion { get; }

        bool IsMaintenanceFlashDriveConnected { get; }
    }
}
