/*
 * Serves the device identity and the flash-drive flag from MockDeviceOptions instead of reading
 * the device. Each getter returns the configured value, or, when that value is null, the same
 * error type that the Linux implementation uses for an unknown value. An unset flash-drive flag
 * counts as not connected.
 */
using System.Threading;
using System.Threading.Tasks;
using WelreNo.CyleZo.API.Errors;
using WelreNo.CyleZo.API.Extensions;
using WelreNo.CyleZo.API.Options;
using FluentResults;
using Microsoft.Extensions.Options;

namespace WelreNo.CyleZo.API.Services.Device;

/// <summary>
/// Development <see cref="IDeviceService" /> implementation.
/// </summary>
public sealed class MockDeviceService : IDeviceService
{
    /// <summary>
    /// Options are read through Value on every call.
    /// </summary>
    private readonly IOptions<MockDeviceOptions> _options;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="options">Dependency: <see cref="IOptions{TOptions}" /> with <see cref="MockDeviceOptions" /></param>
    public MockDeviceService(IOptions<MockDeviceOptions> options)
    {
        _options = options;
    }

    /// <inheritdoc />
    public Task<Result<string>> GetSerialNumberAsync(CancellationToken cancellationToken = default)
    {
        // Only null falls back to the error, so an empty configured string still succeeds.
        return Task.FromResult(_options.Value.SerialNumber?.ToResult<string>() ??
                               Result.Fail<string>(new UnknownDeviceSerialNumberError()));
    }

    /// <inheritdoc />
    public Task<Result<string>> GetDeviceTypeAsync(CancellationToken cancellationToken = default)
    {
        return Task.FromResult(_options.Value.Type?.ToResult<string>() ??
                               Result.Fail<string>(new UnknownDeviceTypeError()));
    }

    public bool IsMaintenanceFlashDriveConnected()
    {
        return _options.Value.FlashDriveConnected ?? false;
    }
}
