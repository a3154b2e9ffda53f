/*
 * Runs shell commands on the default-gateway host through the ssh client. The gateway address is
 * found by parsing `ip route` output and is cached in a field for later calls. Each Run starts ssh
 * with host key checking disabled. It then collects stdout, stderr and the exit code into a
 * SystemCommandResult.
 */
using System.Diagnostics;
using Microsoft.Extensions.Options;

namespace WelreNo.CyleZo.API.Services;

using Options;

public class SSHSystemCommandService : ISystemCommandService
{
    public const string Type = "ssh";
    
    /// <summary>
    /// Cached gateway address, null until a lookup finds a default route. The local variable of the
    /// same name in Run shadows this field.
    /// </summary>
    private string? hostIp = null;
    
    private readonly SystemCommandOptions _options;
    
    public SSHSystemCommandService(
        SystemCommandOptions options
    ) {
        _options = options;
    }

    async public Task<SystemCommandResult> Run(string command, CancellationToken cancellationToken)
    {
        string hostIp = await GetHostIp(cancellationToken);
        
        string user = _options.User ?? "root";
        // When a password is set, it is appended to the user as user:password in the target. The
        // logged command line leaves it out.
        string password = _options.Password != null ? $":{_options.Password}" : "";
        
        var process = Process.Start(new ProcessStartInfo(Type)
        {
            Arguments = $"-o StrictHostKeyChecking=no {user}{password}@{hostIp} \"{command}\"",
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        });
        
        Console.WriteLine($"Executing system command: {process!.StartInfo.FileName} -o StrictHostKeyChecking=no {user}@{hostIp} \"{command}\"");
        
        // Both streams are drained before waiting for exit, so a full redirected pipe cannot stall
        // ssh.
        var outputTask = process.StandardOutput.ReadToEndAsync(cancellationToken);
        var errorTask = process.StandardError.ReadToEndAsync(cancellationToken);
        await process.WaitForExitAsync(cancellationToken);
        return new SystemCommandResult()
        {
            Output = await outputTask,
            Error = await errorTask,
            ExitCode = process.ExitCode,
            Success = process.ExitCode == 0
        };
    }

    async private Task<string> GetHostIp(CancellationToken cancellationToken)
    {
        if (hostIp is null)
        {
            var process = Process.Start(new ProcessStartInfo("sh")
            {
                Arguments = $"-c \"ip route\"",
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            
            while (hostIp is null && await process!.StandardOutput.ReadLineAsync(cancellationToken) is { } line) {
                if (line.StartsWith("default via ")) {
                    hostIp = line.Split(" ")
                        .Where(v => !string.IsNullOrWhiteSpace(v))
                        .Skip(2).FirstOrDefault();
                }
            }
            
            await process!.WaitForExitAsync(cancellationToken);
            var output = await process.StandardOutput.ReadToEndAsync(cancellationToken);
        }
        
        // If no default route line appeared, the field stays null, so each later call runs the
        // lookup again.
        return hostIp!;
    }
}
