/*
 * Runs a command string asynchronously and returns its result. The overload with an IProgress
 * receives command events, such as start, output and exit, while the command runs.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace WelreNo.CyleZo.API.Services.SystemCommand
{
    public interface ISystemCommandService
    {
        Task<ISystemCommandResult> RunAsync(string command,
            CancellationToken cancellationToken = default);

        Task<ISystemCommandResult> RunAsync(string command, IProgress<ISystemCommandEvent> progress,
            CancellationToken cancellationToken = default);
    }
}
