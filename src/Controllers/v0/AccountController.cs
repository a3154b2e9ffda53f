/*
 * Serves the version 0 /account routes for email change and confirmation, role groups and password
 * change. Each action awaits a PassthroughOldApiRequest through the injected mediator and returns
 * no result of its own.
 */
#region

using System.ComponentModel.DataAnnotations;
using Asp.Versioning;
using WelreNo.CyleZo.API.Commands;
using WelreNo.CyleZo.API.DTO.v0;
using Mediator;
using Microsoft.AspNetCore.Mvc;

#endregion

namespace WelreNo.CyleZo.API.Controllers.v0;

[ApiController]
[ApiVersion("0")]
[Route("/account")]
public class AccountController : ControllerBase
{
    private readonly IMediator _mediator;

    public AccountController(IMediator mediator)
    {
        // Throwing here surfaces a missing mediator when the controller is built, rather than on
        // the first request.
        _mediator = mediator ?? throw new ArgumentNullException(nameof(mediator));
    }

    [HttpPost]
    [Route("email")]
    [Consumes("application/json")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(void), 200)]
    public async Task ChangeEmailAsync([FromBody] EmailChangeDTO body)
    {
        // ApiController validates the bound body before this runs, but the body is not placed in
        // the request.
        await _mediator.Send(new PassthroughOldApiRequest());
    }

    [HttpGet]
    [Route("role-groups")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(UserRoleGroupsResponseDTO), 200)]
    public async Task GetCurrentUserRoleGroupsAsync()
    {
        await _mediator.Send(new PassthroughOldApiRequest());
    }

    [HttpPut]
    [Route("password")]
    [Consumes("application/json")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(void), 200)]
    public async Task ResetPasswordAsync([FromBody] PasswordChangeDTO body)
    {
        await _mediator.Send(new PassthroughOldApiRequest());
    }

    [HttpPut]
    [Route("email/{emailChangeTokenId:guid}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(void), 200)]
    public async Task VerifyEmailChangeAsync([FromRoute][Required] Guid? emailChangeTokenId)
    {
        // The guid route constraint stops a non-GUID segment from ever reaching this action.
        await _mediator.Send(new PassthroughOldApiRequest());
    }
}
