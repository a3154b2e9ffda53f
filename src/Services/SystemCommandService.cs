/*
 * Runs a command locally by wrapping it in sh -c. It captures stdout, stderr and the exit code,
 * and success means an exit code of zero.
 */
using System.Diagnostics;
using Microsoft.Extensions.Options;

namespace WelreNo.CyleZo.API.Services;

using Options;

public class SystemCommandService : ISystemCommandService
{
    private readonly SystemCommandOptions _options;

    public SystemCommandService(SystemCommandOptions options) {
        _options = options;
    }

    async public Task<SystemCommandResult> Run(string command, CancellationToken cancellationToken)
    {
        var process = Process.Start(new ProcessStartInfo("sh")
        {
            Arguments = $"-c \"{command}\"",
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        });

        // Starting both stream reads before awaiting exit keeps either redirected pipe from
        // filling and blocking the child process.
        var outputTask = process!.StandardOutput.ReadToEndAsync(cancellationToken);
        var errorTask = process.StandardError.ReadToEndAsync(cancellationToken);
        await process.WaitForExitAsync(cancellationToken);
        return new SystemCommandResult()
        {
            Output = await outputTask,
            Error = await errorTask,
            ExitCode = process.ExitCode,
            Success = process.ExitCode == 0
        };
    }
}
