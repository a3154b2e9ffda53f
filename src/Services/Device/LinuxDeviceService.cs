/*
 * Reports the device's identity and maintenance state from files on the local file system, using
 * the injected IFileSystem. The type and the serial number each come from one fixed file through
 * the shared ReadToEnd helper. That helper returns null for a missing file, so each getter can map
 * absence to its own error, while the contents of an existing file are trimmed and returned as
 * success. The flash-drive check only tests whether one apt source list file exists.
 */
using System;
using System.IO;
using System.IO.Abstractions;
using System.Threading;
using System.Threading.Tasks;
using WelreNo.CyleZo.API.Errors;
using WelreNo.CyleZo.API.Extensions;
using FluentResults;

namespace WelreNo.CyleZo.API.Services.Device;

/// <summary>
///     Implementation of <see cref="IDeviceService" /> for Linux(ARM) devices
/// </summary>
public sealed class LinuxDeviceService : IDeviceService
{
    private const string TypePath = "/etc/welreno/device-type";
    private const string SerialNumberPath = "/etc/welreno/serialNumber";

    private readonly IFileSystem _fileSystem;

    /// <summary>
    ///     Constructor
    /// </summary>
    /// <param name="fileSystem">Dependency: <see cref="IFileSystem" /></param>
    public LinuxDeviceService(IFileSystem fileSystem)
    {
        _fileSystem = fileSystem;
    }

    /// <inheritdoc />
    public async Task<Result<string>> GetDeviceTypeAsync(CancellationToken cancellationToken = default)
    {
        // A missing file gives UnknownDeviceTypeError, but an existing empty file gives an empty
        // string as success, because only null counts as absent.
        return await ReadToEnd(TypePath, cancellationToken) is { } value
            ? value.Trim().ToResult()
            : Result.Fail(new UnknownDeviceTypeError());
    }

    /// <inheritdoc />
    public async Task<Result<string>> GetSerialNumberAsync(CancellationToken cancellationToken = default)
    {
        return await ReadToEnd(SerialNumberPath, cancellationToken) is { } value
            ? value.Trim().ToResult()
            : Result.Fail(new UnknownDeviceSerialNumberError());
    }

    /// <inheritdoc />
    public bool IsMaintenanceFlashDriveConnected()
    {
        var listFile = _fileSystem.FileInfo.New("/etc/apt/sources.list.d/welreno-usb.list");

        return listFile.Exists;
    }

    private async Task<string?> ReadToEnd(string path, CancellationToken cancellationToken)
    {
        var file = _fileSystem.FileInfo.New(path);

        // Existence is checked first, so a missing file gives null instead of a read attempt.
        return file.Exists ? await file.ReadToEndAsync(cancellationToken) : null;
    }
}
