using CliWrap;
using Microsoft.Extensions.Options;
using WelreNo.CyleZo.API.Options;

namespace WelreNo.CyleZo.API.Services.SystemCommand;

/// <summary>
/// Runs each command on another host through the ssh client, as User on SshHostname, or on the
/// default gateway when no hostname is set. ssh takes no password on its command line, so the
/// login must be key-based.
/// </summary>
public sealed class SshSystemCommandService : ISystemCommandService
{
    private readonly SystemCommandOptions _options;
    private readonly ILogger<SshSystemCommandService> _logger;
    private string? _host;

    public SshSystemCommandService(IOptions<SystemCommandOptions> options, ILogger<SshSystemCommandService> logger)
    {
        _options = options.Value;
        _logger = logger;
    }

    public Task<ISystemCommandResult> RunAsync(string command, CancellationToken cancellationToken = default) =>
        RunAsync(command, null, cancellationToken);

    public async Task<ISystemCommandResult> RunAsync(string command, IProgress<ISystemCommandEvent>? progress, CancellationToken cancellationToken = default)
    {
        var host = _options.SshHostname ?? await GetGatewayAsync(cancellationToken);

        // The remote shell parses the command, so it is passed as one argument.
        return await SystemCommandService.ListenAsync(
            Cli.Wrap("ssh").WithArguments(new[] { "-o", "StrictHostKeyChecking=no", $"{_options.User}@{host}", command }),
            progress, _logger, cancellationToken);
    }

    /// <summary>
    /// Takes the address after "default via" in "ip route"; looked up once.
    /// </summary>
    private async Task<string> GetGatewayAsync(CancellationToken cancellationToken)
    {
        if (_host is null)
        {
            var routes = await SystemCommandService.ListenAsync(Cli.Wrap("ip").WithArguments("route"), null, _logger, cancellationToken);
            _host = routes.Output.Split('\n')
                .Select(line => line.Split(' ', StringSplitOptions.RemoveEmptyEntries))
                .FirstOrDefault(parts => parts.Length > 2 && parts[0] == "default" && parts[1] == "via")?[2];
        }

        return _host ?? string.Empty;
    }
}
