/*
 * Reports the API version, the .NET runtime description and the operating system description as a
 * successful result. Everything is read from the running process, with no I/O and no injected
 * dependencies.
 */
using WelreNo.CyleZo.API.DTO.v0;
using WelreNo.CyleZo.API.Messaging;

using FluentResults;

using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;

namespace WelreNo.CyleZo.API.Queries;

public sealed record GetApiInfo : IQuery<ApiInfoDTO>;

public sealed class GetApiInfoHandler : IQueryHandler<GetApiInfo, ApiInfoDTO>
{
    public ValueTask<Result<ApiInfoDTO>> Handle(GetApiInfo query, CancellationToken cancellationToken)
    {
        // Falls back to "dev" when there is no entry assembly or it carries no
        // assembly version.
        var apiVersion = Assembly.GetEntryAssembly()?.GetName().Version?.ToString() ?? "dev";
        // Both values describe the runtime and host that the process is currently running on.
        var dotnetVersion = RuntimeInformation.FrameworkDescription;
        var osDescription = RuntimeInformation.OSDescription;

        var apiInfo = new ApiInfoDTO(apiVersion, dotnetVersion, osDescription);
        var result = Result.Ok(apiInfo);

        // The work is synchronous, so the result is wrapped in an already completed ValueTask.
        return ValueTask.FromResult(result);
    }
}
