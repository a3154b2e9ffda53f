using Asp.Versioning;
using WelreNo.CyleZo.API.Commands;
using WelreNo.CyleZo.API.DTO.v0;
using WelreNo.CyleZo.API.Entities;
using Mediator;
using Microsoft.AspNetCore.Mvc;
using System.ComponentModel.DataAnnotations;

namespace WelreNo.CyleZo.API.Controllers.v0;

/// <summary>
/// Every action here forwards the raw request to the previous service through
/// PassthroughOldApiRequest; the parameters and response types only feed routing and API
/// description.
/// </summary>
[ApiController]
[ApiVersion("0")]
[Route("/users")]
public class UserController : ControllerBase
{
	private readonly IMediator _mediator;
	/// <summary>
	/// Injected but not read by any action shown here.
	/// </summary>
	private readonly CyleZoDbContext _cyleZoDbContext;

	public UserController(IMediator mediator, CyleZoDbContext cyleZoDbContext)
	{
		_mediator = mediator ?? throw new ArgumentNullException(nameof(mediator));
		// Throws ArgumentException rather than ArgumentNullException, so the message carries the
		// parameter name instead of the ParamName property.
		_cyleZoDbContext = cyleZoDbContext ?? throw new ArgumentException(nameof(cyleZoDbContext));
	}

	/// <summary>
	///    Returns information about user whose licence+username or uuid was specified in header
	/// </summary>
	/// <response code="200">Success</response>
	/// <response code="400">Missing Authorization header</response>
	[HttpGet("current")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(UserResponseDTO), StatusCodes.Status200OK)]
	public async Task GetCurrentUserInfo()
	{
		// The request carries no data; the handler works from the current HTTP request, so the
		// body and headers must still be readable here.
		await _mediator.Send(new PassthroughOldApiRequest());
	}

	/// <response code="200">Success</response>
	/// <response code="400">Unknown Authentication type</response>
	/// <response code="401">Authentication failed</response>
	/// <response code="403">Logged in user has no permissions to do this action.</response>
	[HttpGet("sku")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(List<string>), StatusCodes.Status200OK)]
	public async Task GetSku()
	{
		// Like the other actions, returns nothing itself; the forwarded response is what reaches
		// the client.
		await _mediator.Send(new PassthroughOldApiRequest());
	}

	/// <summary>
	///    Locks user (prevents user from login)
	/// </summary>
	/// <response code="200">Success</response>
	/// <response code="401">Authentication failed</response>
	/// <response code="403">Logged in user has no permissions to do this action.</response>
	/// <response code="404">No user with given id to block</response>
	[HttpPatch("lock/{userId:guid}")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(UserResponseDTO), StatusCodes.Status200OK)]
	public async Task CallLock([FromRoute, Required] Guid? userId)
	{
		// The guid route constraint rejects non-guid ids before this runs, and the id is not
		// passed on; the forwarded request path carries it.
		await _mediator.Send(new PassthroughOldApiRequest());
	}

	/// <summary>
	///    Unlocks user (allows to login)
	/// </summary>
	/// <response code="200">Success</response>
	/// <response code="400">Invalid guid</response>
	/// <response code="401">Authentication failed</response>
	/// <response code="403">Logged in user has no permissions to do this action.</response>
	/// <response code="404">No user with given id to unlock</response>
	[HttpPatch("unlock/{userId:guid}")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(UserResponseDTO), StatusCodes.Status200OK)]
	public async Task Unlock([FromRoute, Required] Guid? userId)
	{
		await _mediator.Send(new PassthroughOldApiRequest());
	}

	/// <summary>
	///    Sets user's photo url
	/// </summary>
	/// <response code="200">Success</response>
	/// <response code="400">Validation error</response>
	/// <response code="401">Authentication failed</response>
	/// <response code="403">Logged in user has no permissions to do this action.</response>
	[HttpPatch("update-photo")]
	[Consumes("application/json")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(UserResponseDTO), StatusCodes.Status200OK)]
	public async Task UpdatePhoto([FromBody] UsersUpdatephotoBody body)
	{
		// The bound body is not forwarded as an object; request buffering lets the handler reread
		// the original bytes after model binding consumed them.
		await _mediator.Send(new PassthroughOldApiRequest());
	}
}
