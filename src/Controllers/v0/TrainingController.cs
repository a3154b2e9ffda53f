/*
 * Serves the version 0 training endpoints under /trainings: create, read, plan, move, start,
 * finish, update and delete. Each action binds its route, query or body input, then awaits a new
 * PassthroughOldApiRequest through the injected mediator; only Get sends a second request after
 * it. The mediator in a readonly field is the only state the actions share. The response types in
 * the attributes only describe the API in its metadata and set no status or body.
 */
using System.ComponentModel.DataAnnotations;
using Asp.Versioning;
using WelreNo.CyleZo.API.Commands;
using WelreNo.CyleZo.API.DTO.v0;
using WelreNo.CyleZo.API.Queries;
using Mediator;
using Microsoft.AspNetCore.Mvc;

namespace WelreNo.CyleZo.API.Controllers.v0
{
    /// <summary>
    /// Train definition managing.
    /// </summary>
    [ApiController]
    [ApiVersion("0")]
    [Route("/trainings")]
    public class TrainingController : ControllerBase
    {
        /// <summary>
        /// Assigned once in the constructor and read by every action.
        /// </summary>
        private readonly IMediator _mediator;

        public TrainingController(IMediator mediator)
        {
            // Throwing here makes a missing mediator registration fail when the controller is
            // activated, not later inside an action's Send.
            _mediator = mediator ?? throw new ArgumentNullException(nameof(mediator));
        }

        /// <summary>
        /// Create a training
        /// </summary>
        [HttpPost]
        [Consumes("application/json")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(TrainingResponseDTO), 201)]
        public async Task Create([FromBody] TrainingCreateDTO body)
        {
            // With [ApiController], a body that fails JSON binding or validation is answered with
            // 400 before this line runs.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Deletes a training.
        /// </summary>
        [HttpDelete]
        [Route("{trainingId:guid}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(void), 204)]
        public async Task Delete([FromRoute][Required] Guid? trainingId)
        {
            // The :guid constraint keeps non-GUID segments from matching this route, so they get
            // 404 instead of a validation error; on a match, trainingId is never null.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Finish an in-progress training.
        /// </summary>
        [HttpPatch]
        [Route("finish/{trainingId:guid}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(void), 200)]
        public async Task Finish([FromRoute][Required] Guid? trainingId)
        {
            // The literal finish/ prefix, like start/, keeps this PATCH apart from Update1's PATCH
            // on a bare GUID.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Retrieving training information.
        /// </summary>
        [HttpGet]
        [Route("information/{trainingId:guid}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(TrainingResponseDTO), 200)]
        public async Task Get([FromRoute][Required] Guid? trainingId)
        {
            await _mediator.Send(new PassthroughOldApiRequest());
            // Awaited after the first Send, so it runs only if that one completed without
            // throwing. The cast gives the null literal a static type, letting the compiler bind
            // the AddTrainingSpecialistMockNameAndSurname constructor that takes a NameAndSurname.
            await _mediator.Send(new AddTrainingSpecialistMockNameAndSurname((NameAndSurname)null));
        }

        /// <summary>
        /// Retrieving own training planing.
        /// </summary>
        [HttpGet]
        [Route("/trainings")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(List<TrainingResponseDTO>), 200)]
        public async Task GetOwnTrainingPlan([FromQuery][Required] FromToDTO fromToDTO)
        {
            // A template starting with / replaces the controller prefix rather than extending it,
            // so GET /trainings lands here while POST on the same path goes to Create; FromToDTO
            // is filled from query keys matching its properties.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Retrieving patients recent trainings.
        /// </summary>
        [HttpGet]
        [Route("recent/{userProfileId:guid}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(PageRecentTrainingResponseDTO), 200)]
        public async Task GetRecentTrainings([FromRoute][Required] Guid? userProfileId, [FromQuery][Required] Pageable pageable)
        {
            // This path has two segments, so it never competes with GetTrainingPlan's single-GUID
            // template.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Retrieving patient training planing.
        /// </summary>
        [HttpGet]
        [Route("{userProfileId:guid}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(CalendarResponseDTO), 200)]
        public async Task GetTrainingPlan([FromRoute][Required] Guid? userProfileId, [FromQuery][Required] FromToDTO fromToDTO)
        {
            // Delete and Update1 use the same single-GUID template; the HTTP verb alone picks
            // among the three.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Move a patients trainings.
        /// </summary>
        [HttpPost]
        [Route("move-future-trainings/{userProfileId:guid}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(List<TrainingResponseDTO>), 200)]
        public async Task MoveFutureTrainings([FromRoute][Required] Guid? userProfileId, [FromQuery][Required] long? numberOfDays, [FromQuery][Required] DateTime? givenDay)
        {
            // Omitting either query value, or sending one that does not parse as long or DateTime,
            // adds a model-state error and yields 400 before this line; targetDay in MoveTraining
            // follows the same rule.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Move a trainings.
        /// </summary>
        [HttpPost]
        [Route("move-training/{trainingId:guid}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(TrainingResponseDTO), 200)]
        public async Task MoveTraining([FromRoute][Required] Guid? trainingId, [FromQuery][Required] DateTime? targetDay)
        {
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Move all trainings.
        /// </summary>
        [HttpPost]
        [Route("move-training-day/{userProfileId:guid}")]
        [Consumes("application/json")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(List<TrainingResponseDTO>), 200)]
        public async Task MoveTrainingDay([FromBody] TrainingDayMoveDTO body, [FromRoute][Required] Guid? userProfileId)
        {
            // Runs only when both the JSON body and the route GUID have bound.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Start a planned training.
        /// </summary>
        [HttpPatch]
        [Route("start/{trainingId:guid}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(void), 200)]
        public async Task Start([FromRoute][Required] Guid? trainingId)
        {
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Update training.
        /// </summary>
        [HttpPatch]
        [Route("{trainingId:guid}")]
        [Consumes("application/json")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(TrainingResponseDTO), 200)]
        public async Task Update1([FromBody] TrainingUpdateDTO body, [FromRoute][Required] Guid? trainingId)
        {
            await _mediator.Send(new PassthroughOldApiRequest());
        }
    }
}
