/*
 * Runs an APT-based configuration update on the device by issuing shell commands through
 * ISystemCommandService, and reports its state to callers. The version lookup reads the device
 * type, refreshes the package lists and parses the installed output for the "<type>-kiosk"
 * package. StartUpdateAsync creates at most one UpdateWorker per service instance. That worker
 * runs apt upgrade in the background and feeds output events to ProgressUpdater, which maps APT
 * status lines to a progress value from 0 to 1, while a watcher polls the process ID.
 * GetUpdateStatus and RestartDeviceAsync only read the worker's Progress, Error and Finished, and
 * once a worker exists, later start calls fail.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using WelreNo.CyleZo.API.Errors;
using WelreNo.CyleZo.API.Services.SystemCommand;
using FluentResults;
using Microsoft.Extensions.Logging;

namespace WelreNo.CyleZo.API.Services.Device;

/// <inheritdoc />
[SuppressMessage("Interoperability", "CA1416:Validate platform compatibility",
    Justification = "Only in Linux/ARM devices")]
internal sealed partial class LinuxDeviceUpdateService : IDeviceUpdateService
{
    private readonly ISystemCommandService _systemCommandService;
    private readonly IDeviceService _deviceService;
    private readonly ILogger<LinuxDeviceUpdateService> _logger;

    private readonly object _syncRoot = new();
    /// <summary>
    /// Null until the first StartUpdateAsync, then set once under _syncRoot and never reassigned,
    /// so its state decides the results of status, start and restart calls.
    /// </summary>
    private UpdateWorker? _updateWorker;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="systemCommandService">Dependency: <see cref="ISystemCommandService"/></param>
    /// <param name="deviceService">Dependency: <see cref="IDeviceService"/></param>
    /// <param name="logger">Dependency: <see cref="ILogger{TCategoryName}"/></param>
    public LinuxDeviceUpdateService(
        ISystemCommandService systemCommandService,
        IDeviceService deviceService,
        ILogger<LinuxDeviceUpdateService> logger)
    {
        _systemCommandService = systemCommandService;
        _deviceService = deviceService;
        _logger = logger;
    }

    /// <inheritdoc />
    public async Task<Result<IDeviceConfigurationVersion>> GetDeviceConfigurationVersionAsync(CancellationToken token = default)
    {
        // If the device type cannot be read, the call fails early with the device service's own
        // errors.
        var deviceTypeResult = await GetDeviceTypeAssertingSuccessAsync(token);

        if (deviceTypeResult.IsFailed)
        {
            return Result.Fail(deviceTypeResult.Errors);
        }

        // The package lists are refreshed before the installed-package query so that its
        // upgradable version reflects the repositories; the result of this command is not
        // inspected.
        await _systemCommandService.RunAsync("apt update", token);

        // The device type is interpolated into a shell command below, so it may hold only word
        // characters, dots, plus signs and minus signs; anything else, such as a space or a quote,
        // is reported as a missing package.
        if (!Regex.IsMatch(deviceTypeResult.Value, @"^[\w.+-]+$"))
        {
            return Result.Fail(new MissingConfigurationPackageError(deviceTypeResult.Value));
        }

        var installedModelPackage = await _systemCommandService.RunAsync($"apt list --installed \"{deviceTypeResult.Value}-kiosk\"", token);

        // Example: the line "x-kiosk/stable,now 1.2.3-1 arm64 [installed,upgradable to: 1.2.4-1]"
        // gives currentVersion 1.2.3-1 and newVersion 1.2.4-1; without the upgradable part,
        // newVersion does not match and null is passed.
        var matches = InstalledPackageFinder().Match(installedModelPackage.Output);
        if (matches is { Success: true, Groups: { } groups } && groups["currentVersion"].Success)
        {
            var currentVersion = groups["currentVersion"].Value;
            var newVersion = groups["newVersion"].Success ? groups["newVersion"].Value : null;

            return new DeviceConfigurationVersion(currentVersion, newVersion, _deviceService.IsMaintenanceFlashDriveConnected());
        }

        // Reached when no output line has the expected format, for example when the package is not
        // installed.
        return Result.Fail(new MissingConfigurationPackageError(deviceTypeResult.Value));

    }

    /// <inheritdoc />
    public Task<Result<double>> GetUpdateStatus(CancellationToken token = default)
    {
        // Cancellation is checked only here; the rest reads worker state synchronously.
        token.ThrowIfCancellationRequested();

        // An error takes precedence over any progress, and the absence of a worker gives
        // UpdateNotStartedError.
        var currentProgress = _updateWorker?.Progress;

        if (_updateWorker?.Error is { } err)
        {
            return Task.FromResult(Result.Fail<double>(err));
        }

        return Task.FromResult(currentProgress is { } progress ? progress.ToResult() : Result.Fail<double>(new UpdateNotStartedError()));
    }

    /// <inheritdoc />
    public Task<Result> StartUpdateAsync(CancellationToken token = default)
    {
        // This check runs without the lock as a fast path, and it is repeated inside the lock
        // because two callers can both pass it before either creates a worker.
        if (_updateWorker is not null)
        {
            // A worker counts as finished once Progress reaches 1, which includes a nonzero exit,
            // because HandleExit forces Progress to 1.
            return Task.FromResult(_updateWorker.Finished ? Result.Fail(new UpdateFinishedError()) : Result.Fail(new UpdateInProgressError()));
        }

        lock (_syncRoot)
        {
            if (_updateWorker is not null)
            {
                return Task.FromResult(_updateWorker.Finished ? Result.Fail(new UpdateFinishedError()) : Result.Fail(new UpdateInProgressError()));
            }

            _updateWorker = new UpdateWorker(_systemCommandService, _logger);
        }

       // The worker is started outside the lock; the lock guards only its creation.
       _updateWorker.StartUpdate();

        return Task.FromResult(Result.Ok());
    }

    /// <inheritdoc />
    public async Task<Result> RestartDeviceAsync(CancellationToken token = default)
    {
        // A reboot is allowed only after an update started by this instance has reached Finished.
        if (_updateWorker is null)
        {
            return Result.Fail(new UpdateNotStartedError());
        }

        if (!_updateWorker.Finished)
        {
            return Result.Fail(new UpdateInProgressError());
        }

        // Need to wait for first status of reboot command
        await _systemCommandService.RunAsync("systemctl reboot", token);

        return Result.Ok();
    }

    private async Task<Result<string>> GetDeviceTypeAssertingSuccessAsync(CancellationToken token)
    {
        var deviceTypeResult = await _deviceService.GetDeviceTypeAsync(token);

        return deviceTypeResult.IsSuccess
            ? deviceTypeResult.Value
            : Result.Fail(deviceTypeResult.Errors);
    }

    /// <summary>
    /// Parses one line of apt list output into package id, repository, current version,
    /// architecture, an installed flag and an optional upgradable version. Each version needs at
    /// least two dot-separated numbers followed by one or more parts made of a dash and a single
    /// character.
    /// </summary>
    [GeneratedRegex( @"(?<packageId>[\w-]+)/(?<repository>[\w]*),?[\w]* (?<currentVersion>\d+(?:\.\d+)+(?:-[\w])+) (?<arch>[\w]+)(?: \[)?(?<installed>installed)?,?(?:upgradable to: (?<newVersion>\d+(?:\.\d+)+(?:-[\w])+))?(?:\])?" )]
    private static partial Regex InstalledPackageFinder();

    /// <summary>
    /// Internal worker that starts and tracks the progress of an system APT update
    /// </summary>
    private partial class UpdateWorker
    {
        private const double FinishedProgress = 1.0f;

        public double Progress { get; private set; }

        /// <summary>
        /// Set when the command exits with a nonzero code or throws; GetUpdateStatus returns it
        /// ahead of progress.
        /// </summary>
        public UpdateErrorOccuredError? Error { get; private set; }

        public bool Finished => Progress >= FinishedProgress;

        private readonly ISystemCommandService _systemCommandService;
        private readonly ILogger<LinuxDeviceUpdateService> _logger;
        /// <summary>
        /// A shared stop signal, passed to the command and to the watcher. It is cancelled when the
        /// upgrade task ends or when the watcher finds the process gone.
        /// </summary>
        private readonly CancellationTokenSource _stopTokenSource = new();

        public UpdateWorker(ISystemCommandService systemCommandService, ILogger<LinuxDeviceUpdateService> logger)
        {
            _systemCommandService = systemCommandService;
            _logger = logger;
        }

        public void StartUpdate()
        {
            _ = Task.Run(async () =>
            {
                try
                {
                    // APT::Status-Fd=2 makes apt write machine-readable status lines to stderr for
                    // ProgressUpdater to parse, and -y answers prompts so the run needs no input.
                    var result = await _systemCommandService.RunAsync("apt -o APT::Status-Fd=2 upgrade -y", new ProgressUpdater(this, _logger), _stopTokenSource.Token);

                    _logger.LogInformation("APT Finished with code: {code} ", result.ExitCode);

                    // Progress is forced to complete whatever the exit code; HandleExit records
                    // exit-code errors separately.
                    Progress = 1.0f;
                }
                catch (Exception ex)
                {
                    _logger.LogWarning("APT Error: {exception}", ex);
                    // The exception itself is only logged, not carried in the error; Progress is
                    // left as it was, so after an exception the worker does not count as finished.
                    Error = new UpdateErrorOccuredError("", "");
                }
                finally
                {
                    // Cancelling here stops the process watcher loop.
                    _stopTokenSource.Cancel();
                }
            }, _stopTokenSource.Token);
        }


         /// <summary>
         /// Polls every five seconds for a process with this ID; once none exists, progress is
         /// forced to 1 and the stop signal is cancelled. If the signal is cancelled during the
         /// delay, Task.Delay throws and the final log line is not reached.
         /// </summary>
         private void StartProcessWatcher(int pid)
        {
            var watcherPeriod = TimeSpan.FromSeconds(5);

            _ = Task.Run(async () =>
            {
                _logger.LogInformation("APT watcher started. Delay {delay}", watcherPeriod);

                while (!_stopTokenSource.IsCancellationRequested)
                {
                    await Task.Delay(watcherPeriod, _stopTokenSource.Token);
                    try
                    {
                        // Throws if the process doesn't exist
                        var process = Process.GetProcessById(pid);

                        _logger.LogInformation("APT watcher: {status}", "working");
                    }
                    catch
                    {
                        // Force progress as the last update doens't send 100 as status
                        Progress = 1.0f;

                        _stopTokenSource.Cancel();
                        _logger.LogInformation("APT watcher: {status}", "exited");
                    }
                }

                _logger.LogInformation("APT watcher finished");
            }, _stopTokenSource.Token);
        }

        /// <summary>
        /// Internal progress updater with <see cref="ISystemCommandEvent"/>
        /// </summary>
        private partial class ProgressUpdater : IProgress<ISystemCommandEvent>
        {
            /// <summary>
            /// Captures the stage prefix, dl for download or pm for package installation, together
            /// with the percentage after a colon.
            /// </summary>
            [GeneratedRegex(@"(?<status>dl|pm)status:.+:(?<progress>[\d]+.[\d]+)")]
            private static partial Regex ProgressFinder();

            private readonly UpdateWorker _worker;
            private readonly ILogger<LinuxDeviceUpdateService> _logger;

            public ProgressUpdater(UpdateWorker worker, ILogger<LinuxDeviceUpdateService> logger)
            {
                _worker = worker;
                _logger = logger;
            }

            /// <inheritdoc />
            public void Report(ISystemCommandEvent value)
            {
                // Events of any other type are ignored.
                switch (value)
                {
                    case IStartedCommandEvent started:
                        HandleStarted(started);
                        return;

                    case TextCommandEvent text:
                        HandleText(text);
                        return;

                    case IExitedCommandEvent exit:
                        HandleExit(exit);
                        return;
                }
            }

            private void HandleStarted(IStartedCommandEvent ev)
            {
                // Progress is reset and the watcher is started on the APT process ID, so
                // completion is detected even without a final status line.
                _worker.Progress = 0;
                _worker.StartProcessWatcher(ev.ProcessId);
                _logger.LogInformation("APT started with PID: {pid} ", ev.ProcessId);
            }

            private void HandleText(TextCommandEvent ev)
            {
                _logger.LogTrace("APT Output: {text}", ev.Text);

                var matches = ProgressFinder().Match(ev.Text);
                if (matches.Success
                    && matches.Groups["status"] is { Success: true } statusMatches
                    && matches.Groups["progress"] is { Success: true } progressMatches
                    && double.TryParse(progressMatches.Value, CultureInfo.InvariantCulture, out var progress))
                {
                    // Original value is between 0 - 100
                    progress /= 100;

                    // Example: a dlstatus line at 40.0 gives 0.4 / 2 = 0.2, and a pmstatus line at
                    // 40.0 gives 0.2 + 0.5 = 0.7, so download fills the first half of the range
                    // and installation the second.
                    _worker.Progress = statusMatches.Value switch
                    {
                        // Download Stage
                        "dl" => progress / 2,

                        // Install Stage
                        "pm" => (progress / 2) + 0.5,


                        _ => _worker.Progress
                    };
                }
            }

            private void HandleExit(IExitedCommandEvent ev)
            {
                // A nonzero exit records the command's stdout and stderr as the error, and an exit
                // code of zero clears any earlier error.
                _worker.Error = ev.ExitCode == 0
                    ? null
                    : new UpdateErrorOccuredError(ev.StdOut, ev.StdErr);
                // Force value to 100
                _worker.Progress = 1;

            }
        }
    }
}
