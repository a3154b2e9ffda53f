/*
 * Wraps a CliWrap exit event together with the separately collected standard output and error
 * text, copying only the exit code from the library event.
 */
using CliWrap.EventStream;

namespace WelreNo.CyleZo.API.Services.SystemCommand;

internal class ExitCommandEvent : IExitedCommandEvent
{
    public string StdOut { get; }
    public string StdErr { get; }
    public int ExitCode { get; }
    public ExitCommandEvent(string stdOut, string stdErr, ExitedCommandEvent @event)
    {
        StdOut = stdOut;
        StdErr = stdErr;
        ExitCode = @event.ExitCode;
    }

    public override string ToString()
    {
        return $"Exit code: {ExitCode}";
    }
}
