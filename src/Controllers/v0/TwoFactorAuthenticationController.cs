/*
 * Serves the version 0 two-factor authentication endpoints under /two-factor-authentication,
 * covering setup, QR retrieval, verification, and enabling or disabling with or without a facility
 * GUID in the route. Each action binds its route GUID or query code, if it takes any, and then
 * awaits a new PassthroughOldApiRequest through the mediator kept in a readonly field.
 */
using System.ComponentModel.DataAnnotations;
using Asp.Versioning;
using WelreNo.CyleZo.API.Commands;
using WelreNo.CyleZo.API.DTO.v0;
using Mediator;
using Microsoft.AspNetCore.Mvc;

namespace WelreNo.CyleZo.API.Controllers.v0
{
    /// <summary>
    /// Two factor authentication managing.
    /// </summary>
    [ApiController]
    [ApiVersion("0")]
    [Route("/two-factor-authentication")]
    public class TwoFactorAuthenticationController : ControllerBase
    {
        private readonly IMediator _mediator;

        public TwoFactorAuthenticationController(IMediator mediator)
        {
            // Rejecting a null mediator here makes a registration gap fail at activation.
            _mediator = mediator ?? throw new ArgumentNullException(nameof(mediator));
        }

        /// <summary>
        /// Disable required two factor authentication.
        /// </summary>
        [HttpPatch]
        [Route("disable/{facilityId:guid}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(void), 200)]
        public async Task DisableRequiredTwoFactorAuthentication([FromRoute][Required] Guid? facilityId, [FromQuery][Required] string code)
        {
            // code is required: model binding turns an empty query value into null, which
            // [Required] rejects, so a missing or empty code yields 400 before this line.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Disable two factor authentication.
        /// </summary>
        [HttpPatch]
        [Route("disable")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(void), 200)]
        public async Task DisableTwoFactorAuthentication([FromQuery][Required] string code)
        {
            // disable and disable/{facilityId} differ in segment count, so a request with a GUID
            // segment reaches the facility action instead.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Enable required two factor authentication.
        /// </summary>
        [HttpPatch]
        [Route("enable/{facilityId:guid}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(TwoFactorAuthenticationResponseDTO), 200)]
        public async Task EnableRequiredTwoFactorAuthentication([FromRoute][Required] Guid? facilityId)
        {
            // A trailing segment that is not a GUID matches neither enable route and gets 404.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Enable two factor authentication.
        /// </summary>
        [HttpPatch]
        [Route("enable")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(TwoFactorAuthenticationResponseDTO), 200)]
        public async Task EnableTwoFactorAuthentication()
        {
            // Takes no input, so nothing can fail validation before the Send.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Get two factor authentication qr.
        /// </summary>
        [HttpGet]
        [Route("qr")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(TwoFactorAuthenticationResponseDTO), 200)]
        public async Task GetTwoFactorAuthenticationQr()
        {
            // The only GET here; the others are PATCH or POST.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Setup required two factor authentication.
        /// </summary>
        [HttpPost]
        [Route("required-setup")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(UserResponseDTO), 200)]
        public async Task SetupRequiredTwoFactorAuthentication([FromQuery][Required] string code)
        {
            // Uses POST on required-setup, while SetupTwoFactorAuthentication uses PATCH on setup;
            // both apply the same required-code rule as the disable actions.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Setup two factor authentication.
        /// </summary>
        [HttpPatch]
        [Route("setup")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(void), 200)]
        public async Task SetupTwoFactorAuthentication([FromQuery][Required] string code)
        {
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Two factor authentication verification.
        /// </summary>
        [HttpPost]
        [Route("verify")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(UserResponseDTO), 201)]
        [ProducesResponseType(typeof(UserResponseDTO), 201)]
        public async Task TwoFactorAuthenticationVerification([FromQuery][Required] string code)
        {
            // A missing or empty code is rejected with 400 here too, as in the other actions that
            // take one.
            await _mediator.Send(new PassthroughOldApiRequest());
        }
    }
}
