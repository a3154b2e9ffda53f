/*
 * Adapts CliWrap's process-started event to the program's own interface, keeping only the process
 * ID, which ToString prints.
 */
using CliWrap.EventStream;

namespace WelreNo.CyleZo.API.Services.SystemCommand;

internal class StartCommandEvent : IStartedCommandEvent
{
    public int ProcessId { get; }
    public StartCommandEvent(StartedCommandEvent @event)
    {
        ProcessId = @event.ProcessId;
    }

    public override string ToString()
    {
        return $"Process ID: {ProcessId}";
    }
}
