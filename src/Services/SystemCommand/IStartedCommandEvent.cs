/*
 * Command event for a started process, carrying its process id.
 */
namespace WelreNo.CyleZo.API.Services.SystemCommand
{
    public interface IStartedCommandEvent : ISystemCommandEvent
    {
        int ProcessId { get; }
    }
}
