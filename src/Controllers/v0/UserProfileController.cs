using Asp.Versioning;
using WelreNo.CyleZo.API.Commands;
using WelreNo.CyleZo.API.DTO.v0;
using Mediator;
using Microsoft.AspNetCore.Mvc;
using System.ComponentModel.DataAnnotations;

namespace WelreNo.CyleZo.API.Controllers.v0;

/// <summary>
/// Pass-through controller for version 0 profile routes; no action does local work.
/// </summary>
[ApiController]
[ApiVersion("0")]
[Route("/user-profiles")]
public class UserProfileController : ControllerBase
{
	private readonly IMediator _mediator;

	public UserProfileController(IMediator mediator)
	{
		_mediator = mediator ?? throw new ArgumentNullException(nameof(mediator));
	}

	/// <summary>
	///    Sets userProfile to anonymous
	/// </summary>
	/// <response code="200">Success</response>
	/// <response code="400">Invalid guid / Validation error</response>
	/// <response code="401">Authentication failed</response>
	/// <response code="403">Logged in user has no permissions to do this action.</response>
	/// <response code="404">No userProfile with given id</response>
	[HttpPatch("anonymous/{userId:guid}")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(UserProfileResponseDTO), StatusCodes.Status200OK)]
	public async Task SetAnonymous([FromRoute, Required] Guid? userId)
	{
		// The userId binding validates the route only; the previous service decides anonymity and
		// any 404.
		await _mediator.Send(new PassthroughOldApiRequest());
	}

	/// <summary>
	///    Archives/unarchive userProfile
	/// </summary>
	/// <response code="200">Success</response>
	/// <response code="400">Invalid guid / Validation error</response>
	/// <response code="401">Authentication failed</response>
	/// <response code="403">Logged in user has no permissions to do this action.</response>
	/// <response code="404">No userProfile with given id</response>
	[HttpPatch("{userId:guid}/archive")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(UserProfileResponseDTO), StatusCodes.Status200OK)]
	public async Task SetArchive([FromQuery, Required] bool? archived, [FromRoute, Required] Guid? userId)
	{
		// A missing archived query value fails model validation before the call, because of
		// Required on the nullable bool.
		await _mediator.Send(new PassthroughOldApiRequest());
	}

	/// <summary>
	///    Updates userProfile by data passed in body
	/// </summary>
	/// <response code="200">Success</response>
	/// <response code="400">Invalid guid / Validation error / Validation error</response>
	/// <response code="401">Authentication failed</response>
	/// <response code="403">Logged in user has no permissions to do this action.</response>
	/// <response code="404">No userProfile with given id</response>
	[HttpPatch("{userId:guid}")]
	[Consumes("application/json")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(UserProfileResponseDTO), StatusCodes.Status200OK)]
	public async Task Update([FromBody] UserProfileUpdateDTO body, [FromRoute, Required] Guid? userId)
	{
		// Body binding reads the stream first, so forwarding depends on the buffering enabled in
		// UseApiPassthrough.
		await _mediator.Send(new PassthroughOldApiRequest());
	}

	/// <summary>
	///    Updates specialistProfile by data passed in body
	/// </summary>
	/// <response code="200">Success</response>
	/// <response code="400">Invalid guid / Validation error / Validation error</response>
	/// <response code="401">Authentication failed</response>
	/// <response code="403">Logged in user has no permissions to do this action.</response>
	/// <response code="404">No userProfile with given id</response>
	[HttpPatch("specialist/{specialistId:guid}")]
	[Consumes("application/json")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(UserProfileResponseDTO), StatusCodes.Status200OK)]
	public async Task UpdateSpecialistProfileData([FromBody] SpecialistUserProfileCreateDTO body, [FromRoute, Required] Guid? specialistId)
	{
		// Route uses specialistId, not userId, and the body type is the create DTO; both are only
		// validated here.
		await _mediator.Send(new PassthroughOldApiRequest());
	}
}
