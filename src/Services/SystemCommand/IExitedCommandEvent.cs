/*
 * Final command event carrying the collected output, error text and exit code.
 */
namespace WelreNo.CyleZo.API.Services.SystemCommand
{
    public interface IExitedCommandEvent : ISystemCommandEvent
    {
        string StdOut { get; }
        string StdErr { get; }
        int ExitCode { get; }
    }
}
