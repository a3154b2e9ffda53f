using System;
using System.Net.Mime;
using System.Threading;
using System.Threading.Tasks;
using Asp.Versioning;
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.DTO.v0;
using WelreNo.CyleZo.API.Extensions;
using WelreNo.CyleZo.API.Queries;
using Mediator;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;

namespace WelreNo.CyleZo.API.Controllers.v1;

[ApiController]
[ApiVersion("1")]
[Route("/info")]
public class InfoController : ControllerBase
{
    private readonly IMediator _mediator;

    public InfoController(IMediator mediator)
    {
        // Unlike the other controllers, a missing mediator fails at construction rather than on
        // the first request.
        _mediator = mediator ?? throw new ArgumentNullException(nameof(mediator));
    }

    /// <summary>
    /// Get info about distributive
    /// </summary>
    /// <param name="cancellationToken">The cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
    [HttpGet("api")]
    [DevelopmentOnly]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(ApiInfoDTO), StatusCodes.Status200OK)]
    public async Task<IActionResult> GetApiInfoAsync(CancellationToken cancellationToken)
    {
        // Any failure from this query is reported as 400, with no distinction by error type.
        var result = await _mediator.Send(new GetApiInfo(), cancellationToken);
        if (result.IsSuccess)
        {
            return Ok(result.Value);
        }

        return result.ToBadRequest();
    }

    /// <summary>
    /// Get info about Git
    /// </summary>
    /// <param name="cancellationToken">The cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
    [HttpGet("git")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(GitInfo), StatusCodes.Status200OK)]
    public async Task<IActionResult> GetBranchAsync(CancellationToken cancellationToken)
    {
        // Reuses the same query as the "api" endpoint but exposes only AppVersion, so this route
        // is not limited to development and returns less.
        var result = await _mediator.Send(new GetApiInfo(), cancellationToken);
        if (result.IsSuccess)
        {
            // Only the build version is copied; other fields of the query result are dropped.
            return Ok(new GitInfo { BuildVersion = result.Value.AppVersion });
        }

        return result.ToBadRequest();
    }
}
