using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Asp.Versioning;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using WelreNo.CyleZo.API.DTO.v0;
using WelreNo.CyleZo.API.Commands;
using Mediator;

namespace WelreNo.CyleZo.API.Controllers.v0
{
    /// <summary>
    /// Facility specialist controller for managing specialists assigned to a facility.
    /// </summary>
    [ApiController]
    [ApiVersion("0")]
    [Route("/facility-specialists")]
    public class FacilitySpecialistController : ControllerBase
    {
        /// <summary>
        /// The mediator is the only collaborator; both actions forward without using their bound
        /// parameters.
        /// </summary>
        private readonly IMediator _mediator;

        /// <inheritdoc />
        public FacilitySpecialistController(IMediator mediator)
        {
            // A null mediator fails at construction so routing never reaches an action with no way
            // to dispatch.
            _mediator = mediator ?? throw new ArgumentNullException(nameof(mediator));
        }

        /// <summary>
        /// Removes the specialist from the facility (or rather, deactivates their assignment to the facility). This has no impact on their presence in the system.
        /// </summary>
        /// <response code="201">Created</response>
        [HttpDelete]
        [Route("{specialistId:guid}/facility/{facilityId:guid}")]
        [Produces("application/json")]
        [ProducesResponseType(statusCode: 201)]
        public async Task DeleteFacilitySpecialist([FromRoute][Required] Guid? specialistId, [FromRoute][Required] Guid? facilityId)
        {
            // Only the facility assignment is deactivated; the specialist account stays in the
            // system. The declared 201 on a DELETE comes from the handler, not this method.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Lists all active specialists.
        /// </summary>
        /// <response code="200">OK</response>
        [HttpGet]
        [Route("{facilityId:guid}")]
        [Produces("application/json")]
        [ProducesResponseType(statusCode: 200, type: typeof(PageFacilitySpecialistResponseDTO))]
        public async Task ListActiveFacilitySpecialists([FromQuery][Required] Pageable pageable, [FromRoute][Required]Guid? facilityId, [FromQuery][Required] FacilitySpecialistFilterDTO filter)
        {
            // Pageable and filter come from the query string and facilityId from the route; all
            // are required, so a missing filter is rejected before forwarding.
            await _mediator.Send(new PassthroughOldApiRequest());
        }
    }
}
