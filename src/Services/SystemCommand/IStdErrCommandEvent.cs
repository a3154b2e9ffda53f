/*
 * Command event carrying text written to standard error.
 */
namespace WelreNo.CyleZo.API.Services.SystemCommand
{
    public interface IStdErrCommandEvent : ISystemCommandEvent
    {
        string Text { get; }
    }
}
