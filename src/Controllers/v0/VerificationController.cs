using Asp.Versioning;
using WelreNo.CyleZo.API.Commands;
using WelreNo.CyleZo.API.DTO.v0;
using Mediator;
using Microsoft.AspNetCore.Mvc;

namespace WelreNo.CyleZo.API.Controllers.v0;

/// <summary>
/// Forwards password verification to the previous service without local checks.
/// </summary>
[ApiController]
[ApiVersion("0")]
[Route("/verification")]
public class VerificationController : ControllerBase
{
	private readonly IMediator _mediator;

	public VerificationController(IMediator mediator)
	{
		_mediator = mediator ?? throw new ArgumentNullException(nameof(mediator));
	}

	/// <summary>
	///    Additional password verification against old clinic api
	/// </summary>
	/// <response code="200">Success</response>
	/// <response code="400">Validation error</response>
	/// <response code="401">Authentication failed</response>
	/// <response code="403">Logged in user has no permissions to do this action.</response>
	/// <response code="500">QueryObject creation failed/Unexpected database response</response>
	[HttpPatch]
	[Consumes("application/json")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(void), StatusCodes.Status200OK)]
	public async Task AdditionalPasswordVerification([FromBody] PasswordValidationDTO body)
	{
		// Declared response is void with 200; any payload or error status comes from the forwarded
		// response.
		await _mediator.Send(new PassthroughOldApiRequest());
	}
}
