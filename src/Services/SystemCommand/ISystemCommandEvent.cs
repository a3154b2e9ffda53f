namespace WelreNo.CyleZo.API.Services.SystemCommand
{
    /// <summary>
    /// Base of the started, output and exit events; consumers match on the derived types.
    /// </summary>
    public interface ISystemCommandEvent
    {
    }
}
