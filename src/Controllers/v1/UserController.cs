/*
 * Serves version 1 GET /user/current for an authenticated caller. It sends a GetCurrentUser query
 * through the mediator and returns 200 with the result's value on success; any failed result is
 * turned into a response by ToUnauthorized.
 */
#region

using Asp.Versioning;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Extensions;
using WelreNo.CyleZo.API.Queries;
using Mediator;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;

#endregion

namespace WelreNo.CyleZo.API.Controllers.v1;
[ApiController]
[ApiVersion("1")]
[Route("/user")]
public class UserController : ControllerBase
{
    private readonly IMediator _mediator;
    
    public UserController(IMediator mediator)
    {
        // Rejecting a null mediator here makes the fault appear when the controller is created.
        _mediator = mediator ?? throw new ArgumentNullException(nameof(mediator));
    }
    
    [HttpGet]
    [Authorize]
    [Route("current")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(UserProfileInfoResponseDto), 200)]
    public async Task<IActionResult> GetCurrentUserInfo(CancellationToken cancellationToken)
    {
        var result = await _mediator.Send(new GetCurrentUser(), cancellationToken);
        
       // A session whose user is gone is answered with 401, as reading Value on a failed result
       // throws.
       if (result.IsSuccess)
           return Ok(result.Value);

       return result.ToUnauthorized();
    }
}
