/*
 * Serves patient card endpoints under /patient-cards and routes every action through the injected
 * mediator. The comment, lead-specialist, card and goal-of-physiotherapy actions send a
 * PassthroughOldApiRequest, and the card read and update then send
 * AddPatientCardResponsePatientMockData for the same card id. The physical-measurement and
 * treatment-area actions send typed queries and commands and turn their results into status codes
 * themselves. Their reads fall back to empty defaults, their writes choose between 201, 200, a
 * validation response and 500, and their deletes answer 204.
 */
namespace WelreNo.CyleZo.API.Controllers.v0
{
    using Asp.Versioning;
    using WelreNo.CyleZo.API.Commands;
    using WelreNo.CyleZo.API.DTO.v0;
    using WelreNo.CyleZo.API.Extensions;
    using WelreNo.CyleZo.API.Queries;
    using WelreNo.CyleZo.API.Validation;
    using global::Mediator;
    using Microsoft.AspNetCore.Mvc;
    using System.ComponentModel.DataAnnotations;
    
    [Route("/patient-cards")]
    [ApiController]
    [ApiVersion("0")]
    public class PatientCardController : ControllerBase
    { 
        private readonly IMediator _mediator;
        
        public PatientCardController(IMediator mediator)
        {
            // The null check makes a missing mediator registration fail when the controller is
            // built, not inside an action.
            _mediator = mediator ?? throw new ArgumentNullException(nameof(mediator));
        }
        
        /// <remarks>
        /// Добавить комментарий к пациенту
        /// </remarks>
        /// <param name="body">Объект комментарий</param>
        /// <param name="patientCardId">patientCardId</param>
        /// <response code="201">Created</response>
        [HttpPost]
        [Route("{patientCardId:guid}/comments")]
        [Consumes("application/json")]
        [Produces("application/json")]
        [ProducesResponseType(statusCode: 201, type: typeof(CommentResponseDTO))]
        public async Task AddComment([FromBody]CommentCreateDTO body, [FromRoute, Required]Guid? patientCardId)
        {
            // With [ApiController], an unbindable body or a missing patientCardId is rejected with
            // 400 before this runs; a non-GUID segment matches no action because of the :guid
            // constraint.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <remarks>
        /// Сменить ведущего специалиста по пациенту (позволить любому специалисту IPR перезаписать текущего ведущего специалиста)
        /// </remarks>
        /// <param name="patientCardId">patientCardId</param>
        /// <response code="200">OK</response>
        [HttpPatch]
        [Route("lead-specialist/{patientCardId:guid}")]
        [Produces("application/json")]
        [ProducesResponseType(statusCode: 200, type: typeof(CommentAuthorDTO))]
        public async Task ChangeLeadSpecialist([FromRoute, Required]Guid? patientCardId)
        {
            // Only the card id from the route is bound, and the lead-specialist prefix keeps this
            // PATCH on a separate route from the PATCH on {patientCardId:guid}.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <remarks>
        /// Удалить комментарий
        /// </remarks>
        /// <param name="commentId">commentId</param>
        /// <response code="204">No Content</response>
        [HttpDelete]
        [Route("comments/{commentId:guid}")]
        [Produces("application/json")]
        [ProducesResponseType(statusCode: 204, type: typeof(void))]
        public async Task DeleteComment([FromRoute, Required]Guid? commentId)
        {
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <remarks>
        /// Получить карту пациента по id
        /// </remarks>
        /// <param name="patientCardId">Id карты пациента</param>
        /// <param name="pageable">Пагинация комментариев</param>
        /// <response code="200">OK</response>
        [HttpGet]
        [Route("{patientCardId:guid}")]
        [Produces("application/json")]
        [ProducesResponseType(statusCode: 200, type: typeof(SpecialistPatientCardResponseDTO))]
        public async Task GetPatientCard([FromRoute, Required] Guid patientCardId, [FromQuery][Required] Pageable pageable)
        {
            // Pageable is bound from the query string; with [Required] and [ApiController], a
            // failed binding answers 400 before either send runs.
            await _mediator.Send(new PassthroughOldApiRequest());
            // Sent only after the passthrough send completes, because each call is awaited in
            // turn; if the first send throws, this one never runs.
            await _mediator.Send(new AddPatientCardResponsePatientMockData(patientCardId));
        }

        /// <remarks>
        /// Дополнение медицинского заключения по назначению процедуры (Goal of physiotherapy)
        /// </remarks>
        /// <param name="body">Объект медицинского заключения</param>
        /// <param name="patientCardId">Id карты пациента</param>
        /// <response code="200">OK</response>
        [HttpPatch]
        [Route("{patientCardId:guid}")]
        [Produces("application/json")]
        [ProducesResponseType(statusCode: 200, type: typeof(SpecialistPatientCardResponseDTO))]
        public async Task UpdateGoalOfPhysiotherapy([FromRoute, Required] Guid patientCardId, [FromBody] GoalOfPhysioUpdateDTO body)
        {
            await _mediator.Send(new PassthroughOldApiRequest());
            // Same order as GetPatientCard: the passthrough send completes before
            // AddPatientCardResponsePatientMockData is sent for the route id.
            await _mediator.Send(new AddPatientCardResponsePatientMockData(patientCardId));
        }

        /// <param name="patientCardId">Id карты пациента</param>
        /// <response code="200">OK</response>
        [HttpGet]
        [Route("{patientCardId:guid}/physical-measurements")]
        [Produces("application/json")]
        [ProducesResponseType(statusCode: 200, type: typeof(PatientPhysicalMeasurementsDTO))]
        [ProducesResponseType(statusCode: 200, type: typeof(PatientPhysicalMeasurementsDTO))]
        public async Task<IActionResult> GetPatientPhysicalMeasurements([FromRoute, Required] Guid patientCardId, CancellationToken cancellationToken)
        {
            // The cancellation token is passed on, so an aborted request can cancel the query in
            // its handler.
            var getPatientPhysicalMeasurementsResult = await _mediator.Send(new GetPatientPhysicalMeasurements(patientCardId), cancellationToken);
            // A failed result still yields 200, with PatientPhysicalMeasurementsDTO.Default as the
            // body instead of an error status, so callers cannot tell a failure from a default
            // record by status code.
            return Ok(
                getPatientPhysicalMeasurementsResult.IsSuccess ? getPatientPhysicalMeasurementsResult.Value : PatientPhysicalMeasurementsDTO.Default);
        }

        /// <param name="measurements">Объект результатов, тестов и упражнений</param>
        /// <param name="patientCardId">Id карты пациента</param>
        /// <response code="201">Created</response>
        [HttpPost]
        [Route("{patientCardId:guid}/physical-measurements")]
        [Produces("application/json")]
        [ProducesResponseType(statusCode: 200, type: typeof(PatientPhysicalMeasurementsDTO))]
        [ProducesResponseType(statusCode: 201, type: typeof(PatientPhysicalMeasurementsDTO))]
        [ProducesResponseType(statusCode: 422, type: typeof(ApiValidationProblemDetails))]
        [ProducesResponseType(statusCode: 500, type: typeof(ProblemDetails))]
        public async Task<IActionResult> UpdatePatientPhysicalMeasurements([FromRoute, Required] Guid patientCardId, [FromBody, Required] PatientPhysicalMeasurementsDTO measurements, CancellationToken cancellationToken)
        {
            // The result's Value carries a Created flag and the stored Measurements, and the flag
            // decides between 201 and 200 below.
            var updatePatientPhysicalMeasurementsResult = await _mediator.Send(new UpdatePatientPhysicalMeasurements(patientCardId, measurements), cancellationToken);
            if (updatePatientPhysicalMeasurementsResult.IsSuccess)
            {
                // When Created is true, the answer is 201 with a Location header built from
                // GetPatientPhysicalMeasurements and the same id, for example
                // /patient-cards/{id}/physical-measurements; otherwise it is 200 with the same
                // body.
                return updatePatientPhysicalMeasurementsResult.Value.Created
                    ? CreatedAtAction(nameof(GetPatientPhysicalMeasurements), new { patientCardId = patientCardId }, updatePatientPhysicalMeasurementsResult.Value.Measurements)
                    : Ok(updatePatientPhysicalMeasurementsResult.Value.Measurements);
            }

            // This is checked only once success is ruled out; the extension hands back an action
            // result for validation failures, declared as 422 with ApiValidationProblemDetails.
            if (updatePatientPhysicalMeasurementsResult.HasValidationError(out var validationError))
            {
                return validationError;
            }

            // Every failure that HasValidationError does not recognise ends here as status 500.
            return StatusCode(500);
        }

        /// <param name="patientCardId">Id карты пациента</param>
        /// <response code="204">No Content</response>
        [HttpDelete]
        [Route("{patientCardId:guid}/physical-measurements")]
        [Produces("application/json")]
        [ProducesResponseType(statusCode: 204, type: typeof(void))]
        public async Task<IActionResult> DeletePatientPhysicalMeasurements([FromRoute, Required] Guid patientCardId, CancellationToken cancellationToken)
        {
            // The send's result is ignored, so 204 follows whenever Send returns without throwing.
            await _mediator.Send(new DeletePatientPhysicalMeasurements(patientCardId), cancellationToken);
            return NoContent();
        }

        /// <param name="patientCardId">Id карты пациента</param>
        /// <response code="200">OK</response>
        [HttpGet]
        [Route("{patientCardId:guid}/treatment-area")]
        [Produces("application/json")]
        [ProducesResponseType(statusCode: 200, type: typeof(IEnumerable<string>))]
        public async Task<IActionResult> GetPatientTreatmentAreas([FromRoute, Required] Guid patientCardId, CancellationToken cancellationToken)
        {
            var getPatientTreatmentAreasResult = await _mediator.Send(new GetPatientTreatmentAreas(patientCardId), cancellationToken);
            // As with measurements, a failed query yields 200 with an empty JSON array rather than
            // an error status.
            return Ok(getPatientTreatmentAreasResult.IsSuccess ? getPatientTreatmentAreasResult.Value : Enumerable.Empty<string>());
        }

        /// <param name="treatmentAreas">Объект области лечения</param>
        /// <param name="patientCardId">Id карты пациента</param>
        /// <response code="201">Created</response>
        [HttpPost]
        [Route("{patientCardId:guid}/treatment-area")]
        [Produces("application/json")]
        [ProducesResponseType(statusCode: 200, type: typeof(IEnumerable<string>))]
        [ProducesResponseType(statusCode: 201, type: typeof(IEnumerable<string>))]
        public async Task<IActionResult> UpdatePatientTreatmentAreas([FromRoute, Required] Guid patientCardId, [FromBody, Required] IEnumerable<string> treatmentAreas, CancellationToken cancellationToken)
        {
            // The list from the body goes to the command as bound. An empty array passes
            // [Required] and reaches the handler, while a missing body fails it and is answered
            // with 400 by [ApiController].
            var updatePatientTreatmentAreasResult = await _mediator.Send(new UpdatePatientTreatmentAreas(patientCardId, treatmentAreas), cancellationToken);
            // Failures are answered before Value is read; in FluentResults, reading Value on a
            // failed result throws.
            if (!updatePatientTreatmentAreasResult.IsSuccess)
            {
                if (updatePatientTreatmentAreasResult.HasValidationError(out var validationError))
                {
                    return validationError;
                }
                return StatusCode(500);
            }
            // When Created is true, the answer is 201 with a Location for GetPatientTreatmentAreas
            // on the same id; otherwise the stored areas come back with 200.
            if (updatePatientTreatmentAreasResult.Value.Created)
            {
                return CreatedAtAction(nameof(GetPatientTreatmentAreas), new { patientCardId = patientCardId }, updatePatientTreatmentAreasResult.Value.TreatmentAreas);
            }
            return Ok(updatePatientTreatmentAreasResult.Value.TreatmentAreas);
        }

        /// <param name="patientCardId">Id карты пациента</param>
        /// <response code="204">No Content</response>
        [HttpDelete]
        [Route("{patientCardId:guid}/treatment-area")]
        [Produces("application/json")]
        [ProducesResponseType(statusCode: 204, type: typeof(void))]
        public async Task<IActionResult> DeletePatientTreatmentAreas([FromRoute, Required] Guid patientCardId, CancellationToken cancellationToken)
        {
            // As with the measurements delete, the result is discarded and 204 is returned once
            // Send completes without throwing.
            await _mediator.Send(new DeletePatientTreatmentAreas(patientCardId), cancellationToken);
            return NoContent();
        }
    }
}
