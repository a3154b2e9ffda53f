namespace WelreNo.CyleZo.API.Services.Device;

/// <summary>
/// AvailableVersion is null when no newer version is offered.
/// </summary>
internal sealed record DeviceConfigurationVersion(string CurrentVersion, string? AvailableVersion, bool IsMaintenanceFlashDriveConnected) : IDeviceConfigurationVersion;
