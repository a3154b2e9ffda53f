/*
 * Serves the version 1 HTTP endpoints for trainings under /training. Each action turns route,
 * query or body input into a command or query object, sends it through the injected mediator, and
 * maps the FluentResults outcome onto a status code. Success answers 200, 201 or 204. Known error
 * types, checked with HasError, answer 404, 403, 400 or 422 through extension helpers, and any
 * other failure falls through to ToUnknownError. Upload and read report EntryNotRegisteredError as
 * 404, so an entry id is expected to be prepared before its bytes are sent or fetched. Every
 * action carries [Authorize].
 */
using Asp.Versioning;
using WelreNo.CyleZo.API.Commands;
using WelreNo.CyleZo.API.DTO.v1;
using WelreNo.CyleZo.API.DTO.v1.Common;
using WelreNo.CyleZo.API.DTO.v1.Request;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Errors;
using WelreNo.CyleZo.API.Extensions;
using WelreNo.CyleZo.API.Queries;
using WelreNo.CyleZo.API.Validation;
using FluentResults;
using Mediator;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;

namespace WelreNo.CyleZo.API.Controllers.v1 
{
    /// <summary>
    /// [ApiController] makes binding failures, such as an unreadable JSON body, answer 400 before
    /// an action runs. A route segment that is not a guid fails the :guid constraint and matches no
    /// action here.
    /// </summary>
    [ApiController]
    [ApiVersion("1")]
    [Route("/training")]
    public class TrainingController : ControllerBase
    {
        /// <summary>
        /// This is the controller's only dependency. Every action dispatches through it and does no
        /// work of its own beyond mapping the result.
        /// </summary>
        private readonly IMediator _mediator;

        public TrainingController(IMediator mediator)
        {
            _mediator = mediator;
        }

        [HttpGet]
        [Authorize]
        [Route("{trainingId:guid}", Name = "GetTraining")]
        [Produces("application/json")]
        [ProducesResponseType(typeof (TrainingResponseDto), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<IActionResult> Get([FromRoute]Guid trainingId, CancellationToken token)
        {
            // The request's cancellation token is passed along, so an aborted request can cancel
            // the handler.
            Result<TrainingResponseDto> result = await _mediator.Send(new GetTraining(trainingId), token);

            // Success is checked first. Only TrainingIdNotFoundError becomes 404, and any other
            // failure becomes the unknown-error response.
            if (result.IsSuccess) {
                return Ok(result.Value);
            } else if (result.HasError<TrainingIdNotFoundError>()) {
                return result.ToNotFound();
            } else {
                return result.ToUnknownError();
            }
        }

        [HttpPost]
        [Authorize]
        [Produces("application/json")]
        [ProducesResponseType(typeof (TrainingResponseDto), StatusCodes.Status201Created)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof (ApiValidationProblemDetails), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> Create([FromBody]CreateTrainingRequestDto request, CancellationToken token)
        {
            // Body fields are passed positionally to CreateTraining, so their order must follow
            // that constructor's parameters.
            Result<TrainingResponseDto> result = await _mediator.Send(
                new CreateTraining(
                    request.PatientId,
                    request.TrainingTemplateId,
                    request.ScheduledDate,
                    request.Comment
                ), token
            );

            if (result.IsSuccess) {
                // The Location header is built from the route named "GetTraining" (the v0 controller
                // has a "Get" action too), so the route value name must stay trainingId to match
                // "{trainingId:guid}" there; renaming either side breaks the 201 link.
                return CreatedAtRoute("GetTraining", value: result.Value, routeValues: new { trainingId = result.Value.Id });
            } else if (result.HasValidationError(out UnprocessableEntityObjectResult problems)) {
                // This check runs before the not-found checks, so a result carrying both
                // validation failures and a missing id answers 422. HasValidationError supplies
                // the ready UnprocessableEntityObjectResult through its out parameter.
                return problems;
            } else if (result.HasError<PatientIdNotFoundError>() || result.HasError<TrainingTemplateIdNotFoundError>()) {
                // A missing patient or a missing template both answer 404, with no distinction in
                // the status code.
                return result.ToNotFound();
            } else {
                return result.ToUnknownError();
            }
        }

        [HttpPatch]
        [Authorize]
        [Route("{trainingId:guid}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof (TrainingResponseDto), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        [ProducesResponseType(StatusCodes.Status403Forbidden)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof (ApiValidationProblemDetails), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> Update([FromRoute]Guid trainingId, [FromBody]UpdateTrainingRequestDto body, CancellationToken token)
        {
            // The training id comes from the route and the other fields from the body. Data is
            // forwarded as received for the handler to apply.
            Result<TrainingResponseDto> result = await _mediator.Send(
                new UpdateTraining(
                    trainingId,
                    body.TrainingTemplateId,
                    body.Comment,
                    body.Data
                ), token
            );

            if (result.IsSuccess) {
                return Ok(result.Value);
            } else if (result.HasValidationError(out UnprocessableEntityObjectResult problems)) {
                return problems;
            } else if (result.HasError<TrainingIdNotFoundError>() || result.HasError<TrainingTemplateIdNotFoundError>()) {
                // Either the training or the template it references may be missing, and both
                // answer 404.
                return result.ToNotFound();
            } else if (result.HasError<TrainingNotStartedError>() || result.HasError<TrainingFinishedError>()) {
                // Both lifecycle errors answer 403, so an update is accepted only while the
                // training has started and not yet finished.
                return result.ToForbidden();
            } else {
                return result.ToUnknownError();
            }
        }

        [HttpPatch]
        [Authorize]
        [Route("{trainingId:guid}/start")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<IActionResult> Start([FromRoute]Guid trainingId, CancellationToken token)
        {
            // StartTraining yields a non-generic Result, so success carries no payload and answers
            // 204. Only a missing training is mapped to a specific status here.
            Result result = await _mediator.Send(new StartTraining(trainingId), token);

            if (result.IsSuccess) {
                return NoContent();
            } else if (result.HasError<TrainingIdNotFoundError>()) {
                return result.ToNotFound();
            } else {
                return result.ToUnknownError();
            }
        }

        [HttpPatch]
        [Authorize]
        [Route("{trainingId:guid}/finish")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<IActionResult> Finish([FromRoute]Guid trainingId, CancellationToken token)
        {
            // Finishing also yields a plain Result, so success answers 204 with no body.
            Result result = await _mediator.Send(new FinishTraining(trainingId), token);

            if (result.IsSuccess) {
                return NoContent();
            } else if (result.HasError<TrainingIdNotFoundError>()) {
                return result.ToNotFound();
            } else if (result.HasError<TrainingAlreadyCommitedError>()) {
                // A training already committed answers 403 instead of being finished a second
                // time.
                return result.ToForbidden();
            } else {
                return result.ToUnknownError();
            }
        }


        [HttpGet]
        [Authorize]
        [Route("recent/{userProfileId:guid}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof (PagedPayloadDto<TrainingResponseDto>), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<IActionResult> GetRecentTrainings([FromQuery]PageableDto pageable, [FromRoute]Guid userProfileId, CancellationToken token)
        {
            // Paging parameters bind from the query string and the profile id from the route. Both
            // go into one query whose result is a paged payload.
            Result<PagedPayloadDto<TrainingResponseDto>> result = await _mediator.Send(new GetRecentTrainings(userProfileId, pageable), token);

            if (result.IsSuccess) {
                return Ok(result.Value);
            } else if (result.HasError<UserIdNotFoundError>()) {
                // An unknown profile id answers 404. An empty page is still a success and answers
                // 200.
                return result.ToNotFound();
            } else {
                return result.ToUnknownError();
            }
        }

        [HttpGet]
        [Authorize]
        [Route("{trainingId:guid}/entry/{entryId}")]
        [Produces("application/octet-stream")]
        [ProducesResponseType(typeof (byte[]), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<IActionResult> GetTrainingDataEntry([FromRoute]Guid trainingId, [FromRoute]string entryId, CancellationToken token)
        {
            // The handler returns a Stream rather than a byte array. File() writes it to the
            // response as octet-stream, and the resulting FileStreamResult disposes the stream
            // once it has been written.
            Result<Stream> result = await _mediator.Send(new GetTrainingDataEntry(trainingId, entryId), token);

            if (result.IsSuccess) {
                return File(result.Value, "application/octet-stream");
            } else if (result.HasError<EntryNotRegisteredError>()) {
                // Reading an entry that was never prepared answers 404.
                return result.ToNotFound();
            } else {
                return result.ToUnknownError();
            }
        }

        [HttpPost]
        [Authorize]
        [Route("{trainingId:guid}/entry/{entryId}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof (TrainingDataEntryResponseDto), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        public async Task<IActionResult> PrepareTrainingDataEntry([FromRoute]Guid trainingId, [FromRoute]string entryId, CancellationToken token)
        {
            // entryId is an unconstrained string, unlike trainingId, so any segment text reaches
            // the handler.
            Result<TrainingDataEntryResponseDto> result = await _mediator.Send(new PrepareTrainingDataEntry(trainingId, entryId), token);

            if (result.IsSuccess) {
                // Both route values are passed: ambient values are not reused for another action,
                // so the Location header points at this training's entry only when trainingId is
                // given too.
                return CreatedAtAction(nameof(GetTrainingDataEntry), value: result.Value, routeValues: new { trainingId, entryId = result.Value.Id });
            } else if (result.HasError<OutOfRangeEntryCountError>()) {
                // An entry count outside the handler's allowed range answers 400 through
                // ToBadRequest.
                return result.ToBadRequest();
            } else if (result.HasError<TrainingAlreadyCommitedError>()) {
                // Preparing an entry on a committed training answers 403.
                return result.ToForbidden();
            } else {
                return result.ToUnknownError();
            }
        }

        [HttpPost]
        [Authorize]
        [Route("{trainingId:guid}/entries")]
        [Produces("application/json")]
        [ProducesResponseType(typeof (List<TrainingDataEntryResponseDto>), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        public async Task<IActionResult> PrepareTrainingDataEntries([FromRoute]Guid trainingId, [FromBody]TrainingDataEntryRequestDto body, CancellationToken token)
        {
            // The ids come from the body as one batch. Success answers 200 with the whole list and
            // sets no Location header, unlike the single-entry action.
            Result<IEnumerable<TrainingDataEntryResponseDto>> result = await _mediator.Send(new PrepareTrainingDataEntries(trainingId, body.Ids), token);

            if (result.IsSuccess) {
                return Ok(result.Value);
            } else if (result.HasError<OutOfRangeEntryCountError>()) {
                // The same entry-count error as the single-entry action answers 400 here.
                return result.ToBadRequest();
            } else if (result.HasError<TrainingAlreadyCommitedError>()) {
                // A committed training refuses new entries in the batch form too, answering 403.
                return result.ToForbidden();
            } else {
                return result.ToUnknownError();
            }
        }

        [HttpPut]
        [Authorize]
        [Route("{trainingId:guid}/entry/{entryId}")]
        [Consumes("application/octet-stream")]
        [ProducesResponseType(typeof (TrainingResponseDto), StatusCodes.Status204NoContent)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<IActionResult> UploadTrainingDataUrls([FromRoute]Guid trainingId, [FromRoute]string entryId, CancellationToken token)
        {
            // No parameter binds the body. Request.Body is handed to the command as a stream for
            // the handler to read. [Consumes] restricts the action to octet-stream, so other
            // content types get 415.
            Result result = await _mediator.Send(new UploadTrainingDataEntry(trainingId, entryId, Request.Body), token);

            if (result.IsSuccess) {
                // A stored upload answers 204 with no body.
                return NoContent();
            } else if (result.HasError<EntryNotRegisteredError>()) {
                // Uploading to an entry id that was not prepared answers 404.
                return result.ToNotFound();
            } else if (result.HasError<TrainingAlreadyCommitedError>()) {
                // Uploading to a committed training answers 403.
                return result.ToForbidden();
            } else {
                return result.ToUnknownError();
            }
        }
    }
}
