using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Asp.Versioning;
using WelreNo.CyleZo.API.Commands;
using WelreNo.CyleZo.API.DTO.v0;
using Mediator;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace WelreNo.CyleZo.API.Controllers.v0
{
    /// <summary>
    /// Facility specialist invitation controller for managing invitations for specialists to join facilities.
    /// </summary>
    [ApiController]
    [ApiVersion("0")]
    [Route("/facility-specialists/invitations")]
    public class FacilitySpecialistInvitationController : ControllerBase
    {
        /// <summary>
        /// Each invitation action depends only on this mediator to forward the request.
        /// </summary>
        private readonly IMediator _mediator;

        /// <inheritdoc />
        public FacilitySpecialistInvitationController(IMediator mediator)
        {
            // Constructor guard so an unregistered mediator surfaces at activation rather than
            // mid-request.
            _mediator = mediator ?? throw new ArgumentNullException(nameof(mediator));
        }

        /// <response code="200">OK</response>
        [HttpPost]
        [Route("{invitationId:guid}/accept")]
        [Consumes("application/json")]
        [Produces("application/json")]
        [ProducesResponseType(statusCode: 200, type: typeof(FacilitySpecialistResponseDTO))]
        public async Task AcceptInvitation([FromBody]FacilitySpecialistCreateFromInvitationDTO body, [FromRoute][Required]Guid? invitationId)
        {
            // Accepting turns an invitation into a facility specialist assignment; the invitation
            // id comes from the route and account data from the body.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Checks whether the invitation has been accepted or not (or doesn't exist anymore).
        /// </summary>
        /// <response code="200">OK</response>
        [HttpGet]
        [Route("activity/{invitationId:guid}")]
        [Produces("application/json")]
        [ProducesResponseType(statusCode: 200, type: typeof(bool))]
        public async Task CheckInvitationActivity([FromRoute][Required]Guid? invitationId)
        {
            // The boolean answer also covers an invitation that no longer exists, so callers
            // cannot tell "not accepted" apart from "gone" by the type alone.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Sends an invitation so that a specialist can join the facility.
        /// </summary>
        /// <response code="200">OK</response>
        [HttpPost]
        [Route("{facilityId:guid}")]
        [Consumes("application/json")]
        [Produces("application/json")]
        [ProducesResponseType(statusCode: 200)]
        public async Task InviteSpecialistToFacility([FromBody] FacilitySpecialistInviteDTO body, [FromRoute][Required]Guid? facilityId)
        {
            // The facility id in the route picks the target facility and the body describes the
            // invited specialist.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Lists all invitations.
        /// </summary>
        /// <response code="200">OK</response>
        [HttpGet]
        [Route("{facilityId:guid}")]
        [ProducesResponseType(statusCode: 200, type: typeof(PageFacilitySpecialistInvitationResponseDTO))]
        public async Task ListInvitedFacilitySpecialists([FromQuery][Required]Pageable pageable, [FromRoute][Required]Guid? facilityId, [FromQuery][Required]InvitedFacilitySpecialistFilterDTO filter)
        {
            // Shares the "{facilityId}" route with the POST above; only the HTTP verb tells the
            // two apart.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Sends a, possibly, second invitation when the specialist didn't receive or accidentally has deleted their e-mail.
        /// Previous invitation will be NULLIFIED (i.e. account will be deactivated and will be removed as soon as the facility is removed).
        /// </summary>
        /// <response code="200">OK</response>
        [HttpPost]
        [Route("resend/{invitationId:guid}")]
        [ProducesResponseType(statusCode: 200)]
        public async Task ResendInvitation([FromRoute][Required]Guid? invitationId)
        {
            // Resending nullifies the previous invitation, so an old link stops working once this
            // succeeds.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Removes or nullifies the invitation from the specialist to join the facility (with no impact on their presence in the system).
        /// </summary>
        /// <response code="200">OK</response>
        [HttpPost]
        [Route("withdraw/{invitationId:guid}")]
        [ProducesResponseType(statusCode: 200)]
        public async Task WithdrawInvitation([FromRoute][Required]Guid? invitationId)
        {
            // Withdrawal is a POST with no body, affecting only the invitation and never the
            // specialist's presence in the system.
            await _mediator.Send(new PassthroughOldApiRequest());
        }
    }
}
