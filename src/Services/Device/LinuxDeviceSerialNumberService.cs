/*
 * Reads the device serial number from a fixed file through an injected file-system abstraction. It
 * returns null when that file does not exist.
 */
using System.IO.Abstractions;

namespace WelreNo.CyleZo.API.Services.Device;

using Extensions;

/// <summary>
/// The data is stored most frequently here: /etc/welreno/serialNumber
/// </summary>
public sealed class LinuxDeviceSerialNumberService : IDeviceSerialNumberService
{
    private const string SerialNumberPath = "/etc/welreno/serialNumber";
    
    private readonly IFileSystem _fileSystem;

    public LinuxDeviceSerialNumberService(IFileSystem fileSystem) {
        _fileSystem = fileSystem;
    }
    
    async public Task<string?> GetSerialNumberAsync(CancellationToken cancellationToken)
    {
        var fileInfo = _fileSystem.FileInfo.New(SerialNumberPath);
        // A missing file gives null without any read being attempted; otherwise the whole content
        // is returned as the read extension produces it.
        return fileInfo.Exists ? await fileInfo.ReadToEndAsync(cancellationToken) : null;
    }
}
