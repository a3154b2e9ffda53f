/*
 * Contract that runs a command string asynchronously and returns a SystemCommandResult.
 */
namespace WelreNo.CyleZo.API.Services;

public interface ISystemCommandService
{
    Task<SystemCommandResult> Run(string command, CancellationToken cancellationToken);
}
