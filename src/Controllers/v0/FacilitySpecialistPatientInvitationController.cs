/*
 * Serves version 0 telemedicine invitation endpoints under
 * /facility-specialist-patients/telemedicine-invitation. Each action sends a
 * PassthroughOldApiRequest through the mediator and writes nothing itself. The accept body, the
 * invitation id and the paging values are bound, but none is given to the request that is sent.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using WelreNo.CyleZo.API.DTO.v0;
using Asp.Versioning;
using Mediator;
using WelreNo.CyleZo.API.Commands;

namespace WelreNo.CyleZo.API.Controllers.v0
{ 
    [ApiController]
    [ApiVersion("0")]
    [Route("/facility-specialist-patients/telemedicine-invitation")]
    public class FacilitySpecialistPatientInvitationController : ControllerBase
    { 
        private readonly IMediator _mediator;

        public FacilitySpecialistPatientInvitationController(IMediator mediator)
        {
            // Throws ArgumentNullException at construction if dependency injection supplies no
            // mediator, so the actions can call Send without checking.
            _mediator = mediator ?? throw new ArgumentNullException(nameof(mediator));
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="body"></param>
        /// <response code="200">OK</response>
        [HttpPatch]
        [Consumes("application/json")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(UserResponseDTO), 200)]
        public async Task AcceptTelemedicineInvitation([FromBody]TelemedicineInvitationAcceptDTO body)
        {
            // PATCH on the bare base path with a JSON body. The declared UserResponseDTO only
            // documents what the passthrough handling is expected to return.
            await _mediator.Send(new PassthroughOldApiRequest());
        }
    
        
        /// <summary>
        /// 
        /// </summary>
        /// <param name="invitationId"></param>
        /// <response code="200">OK</response>
        [HttpGet]
        [Route("activity/{invitationId:guid}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Boolean), 200)]
        public async Task CheckInvitationActivity1([FromRoute (Name = "invitationId"), Required]Guid? invitationId)
        {
            // The :guid constraint keeps non-GUID ids from matching. The Boolean 200 type is
            // documentation only.
            await _mediator.Send(new PassthroughOldApiRequest());
        }
    
        /// <summary>
        /// 
        /// </summary>
        /// <param name="pageable"></param>
        /// <response code="200">OK</response>
        [HttpGet]
        [Produces("application/json")]
        [ProducesResponseType(typeof(PageTelemedicineInvitationResponseDTO), 200)]
        public async Task ListAllTelemedicineInvitations([FromQuery (Name = "pageable"), Required]Pageable pageable)
        {
            // GET on the bare base path, separated from the activity route by having no further
            // segments.
            await _mediator.Send(new PassthroughOldApiRequest());
        }
    }
}
