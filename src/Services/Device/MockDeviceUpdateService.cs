/*
 * Simulates the update service with fixed delays and constant versions, without any package work.
 * Start and restart succeed after one second, and the version lookup reports a fixed pending
 * upgrade with no flash drive after three seconds. The status counter is the only state.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using FluentResults;

namespace WelreNo.CyleZo.API.Services.Device;

/// <inheritdoc />
internal sealed class MockDeviceUpdateService : IDeviceUpdateService
{
    internal const string CurrentVersion = "1.0.0-mock";
    internal const string NewVersion = "1.0.1-mock";

    private double _status;

    /// <inheritdoc />
    public async Task<Result<IDeviceConfigurationVersion>> GetDeviceConfigurationVersionAsync(CancellationToken token)
    {
        await Task.Delay(TimeSpan.FromSeconds(3), token);

        return new DeviceConfigurationVersion(CurrentVersion, NewVersion, false);

    }

    /// <inheritdoc />
    public async Task<Result<double>> GetUpdateStatus(CancellationToken token)
    {
        await Task.Delay(TimeSpan.FromSeconds(0.25), token);
        try
        {
            // The value is returned before the finally block advances it, so successive calls give
            // 0, 0.25, 0.5, 0.75 and 1, then wrap to 0 because 1.25 exceeds 1; a call cancelled
            // during the delay does not advance the counter.
            return _status.ToResult();
        }
        finally
        {
            _status += 0.25;

            if (_status > 1)
            {
                _status = 0.0;
            }
        }
    }

    /// <inheritdoc />
    public async Task<Result> StartUpdateAsync(CancellationToken token)
    {
        await Task.Delay(TimeSpan.FromSeconds(1), token);

        return Result.Ok();
    }

    /// <inheritdoc />
    public async Task<Result> RestartDeviceAsync(CancellationToken token)
    {
        await Task.Delay(TimeSpan.FromSeconds(1), token);

        return Result.Ok();
    }
}
