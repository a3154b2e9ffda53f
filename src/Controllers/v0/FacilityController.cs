using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Asp.Versioning;
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Commands;
using WelreNo.CyleZo.API.DTO.v0;
using WelreNo.CyleZo.API.Queries;
using Mediator;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace WelreNo.CyleZo.API.Controllers.v0
{
    /// <summary>
    /// Facility controller for managing medical facilities/.
    /// </summary>
    [ApiController]
    [ApiVersion("0")]
    [Route("/facilities")]
    public class FacilityController : ControllerBase
    {
        /// <summary>
        /// Only the mediator is injected; every action here except GetNameAsync sends the same
        /// parameterless passthrough request.
        /// </summary>
        private readonly IMediator _mediator;

        /// <inheritdoc />
        public FacilityController(IMediator mediator)
        {
            // Throwing in the constructor means a missing mediator registration fails on the first
            // request routed to any action.
            _mediator = mediator ?? throw new ArgumentNullException(nameof(mediator));
        }

        /// <summary>
        /// Registers a new facility and its owner account.
        /// </summary>
        /// <response code="201">Created</response>
        [HttpPost]
        [Route("creation")]
        [Consumes("application/json")]
        [Produces("application/json")]
        [ProducesResponseType(statusCode: 201)]
        public async Task CreateAsync([FromBody]FacilityCreateDTO body)
        {
            // The body is validated by model binding and then left for the forwarded request to
            // carry; the 201 result is produced by the handler, not here.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Deletes the facility and all the subordinate specialists assigned to it (without removing their accounts).
        /// Patients are not deleted, but have their facility information nullified.
        /// </summary>
        /// <response code="204">No Content</response>
        [HttpDelete]
        [Route("{facilityId:guid}")]
        [Produces("application/json")]
        [ProducesResponseType(statusCode: 204)]
        public async Task DeleteAsync([FromRoute][Required] Guid? facilityId)
        {
            // Deleting a facility also removes its specialist assignments and clears patients'
            // facility data, so the whole effect depends on the handler behind this request.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Provides statistics for the facility (amount of specialists in facility and patients assigned to it).
        /// </summary>
        /// <response code="200">OK</response>
        [HttpGet]
        [Route("statistics/{facilityId:guid}")]
        [Produces("application/json")]
        [ProducesResponseType(statusCode: 200, type: typeof(FacilityStatisticsDTO))]
        public async Task GetStatisticsAsync([FromRoute][Required] Guid? facilityId)
        {
            // Statistics cover specialist and patient counts; a facility id that is not a guid
            // never matches this route.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Lists all patients (all time) assigned to the facility. Provides information about their status.
        /// </summary>
        /// <response code="200">OK</response>
        [HttpGet]
        [Route("{facilityId:guid}/patients")]
        [Produces("application/json")]
        [ProducesResponseType(statusCode: 200, type: typeof(PageFacilityPatientResponseDTO))]
        public async Task ListAllPatientsAsync([FromQuery][Required] Pageable pageable, [FromRoute][Required] Guid? facilityId, [FromQuery][Required] FacilityPatientsFilterDTO filter)
        {
            // Three sources are bound at once: pageable and filter from the query, facilityId from
            // the route; all three are required before this line runs.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Lists all owned facilities.
        /// </summary>
        /// <response code="200">OK</response>
        [HttpGet]
        [Route("facilities")]
        [Produces("application/json")]
        [ProducesResponseType(statusCode: 200, type: typeof(PageFacilityResponseDTO))]
        public async Task ListAllOwnFacilitiesAsync([FromQuery][Required] Pageable pageable)
        {
            // The route "facilities" sits under the "/facilities" controller route, giving
            // "/facilities/facilities"; renaming either changes the public path.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Removes the assignment created between the patient and their facility.
        /// </summary>
        /// <response code="200">OK</response>
        [HttpPatch]
        [Route("{facilityId:guid}/remove-patient/{userProfileId:guid}")]
        [Produces("application/json")]
        [ProducesResponseType(statusCode: 200)]
        public async Task RemovePatientAsync([FromRoute][Required] Guid? facilityId, [FromRoute][Required] Guid? userProfileId)
        {
            // Uses PATCH because only the assignment is removed; the patient record itself stays.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Generates a random password and sets it for the given user.
        /// **NOTE:** NOT AVAILABLE IN PRODUCTION
        /// </summary>
        /// <response code="200">OK</response>
        [HttpPatch]
        [DevelopmentOnly]
        [Route("set-password")]
        [Consumes("application/json")]
        [Produces("application/json")]
        [ProducesResponseType(statusCode: 200)]
        public async Task SetOwnerPasswordAsync([FromBody]FacilityPasswordSetDTO body)
        {
            // DevelopmentOnly on this action is what keeps it off production, since the call
            // itself carries no environment check.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Updates the facility details.
        /// </summary>
        /// <response code="200">OK</response>
        [HttpPatch]
        [Route("{facilityId:guid}")]
        [Consumes("application/json")]
        [Produces("application/json")]
        [ProducesResponseType(statusCode: 200, type: typeof(FacilityResponseDTO))]
        public async Task UpdateAsync([FromBody]FacilityUpdateDTO body, [FromRoute][Required]Guid? facilityId)
        {
            // Both the body and the route id are passed through unchanged; partial update
            // behaviour is decided by whatever handles the request.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Provides a name for the facility that corresponds with the provided ID.
        /// </summary>
        /// <response code="200">OK</response>
        [HttpGet]
        [Route("{facilityId:guid}/name")]
        [Produces("application/json")]
        [ProducesResponseType(statusCode: 200, type: typeof(FacilityNameDTO))]
        public async Task GetNameAsync([FromRoute][Required]Guid facilityId, System.Threading.CancellationToken cancellationToken)
        {
            // Unlike its neighbours, this action sends a typed query carrying the facility id and
            // forwards the cancellation token, so an aborted request can stop the lookup.
            await _mediator.Send(new GetFacilityNameV0(facilityId), cancellationToken);
        }
    }
}
