/*
 * One type serves both output and error text events: either constructor copies the line's text,
 * and ToString returns it unchanged.
 */
using CliWrap.EventStream;

namespace WelreNo.CyleZo.API.Services.SystemCommand;

internal class TextCommandEvent : IStdOutCommandEvent, IStdErrCommandEvent
{
    public string Text { get; }
    public TextCommandEvent(StandardOutputCommandEvent @event)
    {
        Text = @event.Text;
    }
    public TextCommandEvent(StandardErrorCommandEvent @event)
    {
        Text = @event.Text;
    }

    public override string ToString()
    {
        return Text;
    }
}
