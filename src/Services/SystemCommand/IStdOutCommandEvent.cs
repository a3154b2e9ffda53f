/*
 * Command event carrying text written to standard output.
 */
namespace WelreNo.CyleZo.API.Services.SystemCommand
{
    public interface IStdOutCommandEvent : ISystemCommandEvent
    {
        string Text { get; }
    }
}
