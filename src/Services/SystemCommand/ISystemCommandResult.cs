/*
 * Result of one system command, where success means the exit code is exactly zero.
 */
namespace WelreNo.CyleZo.API.Services.SystemCommand;

public interface ISystemCommandResult
{
    public string Output { get; }
    public string Error { get; }
    public int ExitCode { get; }

    public bool Success => ExitCode == 0;
}
