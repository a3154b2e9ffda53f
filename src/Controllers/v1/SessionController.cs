/*
 * Handles sign-in and sign-out by sending LoginUser and LogoutUser through the mediator. There is
 * no controller-level route, so each action sets its own absolute path under /session.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Net.Mime;
using System.Threading;
using System.Threading.Tasks;
using Asp.Versioning;
using WelreNo.CyleZo.API.Commands;
using WelreNo.CyleZo.API.DTO.v1.Common;
using WelreNo.CyleZo.API.DTO.v1.Request;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Errors;
using WelreNo.CyleZo.API.Extensions;
using Mediator;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;

namespace WelreNo.CyleZo.API.Controllers.v1;

[ApiController]
[ApiVersion("1")]
public class SessionController : ControllerBase
{
    private readonly IMediator _mediator;

    public SessionController(IMediator mediator)
    {
        _mediator = mediator;
    }

    /// <summary>
    /// User login endpoint
    /// </summary>
    /// <param name="request">Login request object</param>
    /// <param name="token">Cancellation token</param>
    [HttpPost]
    [AllowAnonymous]
    [Route("/session/login")]
    [Consumes(MediaTypeNames.Application.Json)]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(UserInfoResponseDto), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(ProblemDetails), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(StatusCodes.Status401Unauthorized)]
    [ProducesResponseType(typeof(HttpValidationProblemDetails), StatusCodes.Status422UnprocessableEntity)]
    public async Task<IActionResult> Login([FromBody][Required] LoginRequestDto request, CancellationToken token)
    {
        // Failures are tested in order: validation problems first, then a wrong username or
        // password, then anything else as an unknown error.
        var result = await _mediator.Send(new LoginUser(request), token);
        if (result.IsSuccess)
        {
            // Only the User part of the successful result is returned as the body, which matches
            // the declared UserInfoResponseDto.
            return Ok(result.Value.User);
        }
        // HasValidationError hands back a ready action result through its out parameter, and that
        // result is returned unchanged.
        if (result.HasValidationError(out var validationProblemDetails))
        {
            return validationProblemDetails;
        }

        // InvalidUsernameOrPasswordError is the only failure mapped to ToUnauthorized here.
        if (result.HasError<InvalidUsernameOrPasswordError>())
        {
            return result.ToUnauthorized();
        }

        return result.ToUnknownError();
    }

    /// <summary>
    /// Session logout
    /// </summary>
    /// <param name="token">Cancellation token</param>
    [HttpDelete]
    [Authorize]
    [Route("/session/logout")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(StatusCodes.Status401Unauthorized)]
    public async Task<IActionResult> Logout(CancellationToken token)
    {
        // The outcome of LogoutUser is discarded, so the caller gets 204 whenever Send completes
        // without throwing. Authorize has already turned away unauthenticated callers before this
        // runs.
        await _mediator.Send(new LogoutUser(), token);
        return NoContent();
    }
}
