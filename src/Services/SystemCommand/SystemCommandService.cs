using System.Text;
using CliWrap;
using CliWrap.EventStream;
using Microsoft.Extensions.Options;
using WelreNo.CyleZo.API.Options;

namespace WelreNo.CyleZo.API.Services.SystemCommand;

/// <summary>
/// Runs each command through "sh -c" on this machine. A non-zero exit code is returned in the
/// result, not thrown.
/// </summary>
public sealed class SystemCommandService : ISystemCommandService
{
    private readonly ILogger<SystemCommandService> _logger;

    public SystemCommandService(IOptions<SystemCommandOptions> options, ILogger<SystemCommandService> logger)
    {
        _logger = logger;
    }

    public Task<ISystemCommandResult> RunAsync(string command, CancellationToken cancellationToken = default) =>
        RunAsync(command, null, cancellationToken);

    public Task<ISystemCommandResult> RunAsync(string command, IProgress<ISystemCommandEvent>? progress, CancellationToken cancellationToken = default) =>
        ListenAsync(Cli.Wrap("sh").WithArguments(new[] { "-c", command }), progress, _logger, cancellationToken);

    /// <summary>
    /// Reports every event of the command and collects its output lines, each ended with "\n".
    /// </summary>
    internal static async Task<ISystemCommandResult> ListenAsync(Command command, IProgress<ISystemCommandEvent>? progress, ILogger logger, CancellationToken cancellationToken)
    {
        var stdOut = new StringBuilder();
        var stdErr = new StringBuilder();
        var exitCode = -1;

        await foreach (var cmdEvent in command.WithValidation(CommandResultValidation.None).ListenAsync(cancellationToken))
        {
            ISystemCommandEvent? systemEvent = null;
            switch (cmdEvent)
            {
                case StartedCommandEvent started:
                    systemEvent = new StartCommandEvent(started);
                    break;
                case StandardOutputCommandEvent output:
                    stdOut.Append(output.Text).Append('\n');
                    systemEvent = new TextCommandEvent(output);
                    break;
                case StandardErrorCommandEvent error:
                    stdErr.Append(error.Text).Append('\n');
                    systemEvent = new TextCommandEvent(error);
                    break;
                case ExitedCommandEvent exited:
                    exitCode = exited.ExitCode;
                    systemEvent = new ExitCommandEvent(stdOut.ToString(), stdErr.ToString(), exited);
                    break;
            }

            if (systemEvent is not null)
            {
                progress?.Report(systemEvent);
            }
        }

        logger.LogDebug("{Program} exited with code {ExitCode}", command.TargetFilePath, exitCode);
        return new SystemCommandResult(stdOut.ToString(), stdErr.ToString(), exitCode);
    }
}
