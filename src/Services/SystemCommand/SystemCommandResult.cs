namespace WelreNo.CyleZo.API.Services.SystemCommand;

internal sealed record SystemCommandResult(string Output, string Error, int ExitCode) : ISystemCommandResult;
