/*
 * Handles version 0 POST /login by awaiting a PassthroughOldApiRequest through the mediator; the
 * action returns no result of its own.
 */
#region

using Asp.Versioning;
using WelreNo.CyleZo.API.Commands;
using WelreNo.CyleZo.API.DTO.v0;
using Mediator;
using Microsoft.AspNetCore.Mvc;

#endregion

namespace WelreNo.CyleZo.API.Controllers.v0;

[ApiController]
[ApiVersion("0")]
[Route("/login")]
public class AuthenticationController : ControllerBase
{
    private readonly IMediator _mediator;
    
    public AuthenticationController(IMediator mediator)
    {
        _mediator = mediator ?? throw new ArgumentNullException(nameof(mediator));
    }
    
    [HttpPost]
    [Consumes("application/json")]
    [ProducesResponseType(typeof(void), 200)]
    public async Task LoginAsync([FromBody] LoginCredentials body)
    {
        // The bound credentials are not included in the request object.
        await _mediator.Send(new PassthroughOldApiRequest());
    }
}
