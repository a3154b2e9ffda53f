/*
 * Immutable outcome of one command: the captured streams, the exit code and a success flag.
 */
namespace WelreNo.CyleZo.API.Services;

public sealed record SystemCommandResult
{
    public string Output { get; init; } = "";
    public string Error { get; init; } = "";
    public int ExitCode { get; init; }
    public bool Success { get; init; }
}
