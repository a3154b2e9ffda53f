/*
 * Exposes the facility HTTP endpoints under /facility by turning each request into a command or
 * query object and sending it through the injected mediator. Each action awaits a result, then
 * checks it in a fixed order: success first, then validation failure, then specific error types,
 * with anything left over becoming an unknown-error response. The first matching check wins, so
 * the order of these checks decides which status a client sees when a result carries more than one
 * error. The controller keeps no state of its own besides the mediator.
 */
using System.ComponentModel.DataAnnotations;
using System.Net.Mime;
using Asp.Versioning;
using WelreNo.CyleZo.API.ActionResults;
using WelreNo.CyleZo.API.Commands;
using WelreNo.CyleZo.API.DTO.v1 ;
using WelreNo.CyleZo.API.DTO.v1.Common ;
using WelreNo.CyleZo.API.DTO.v1.Filters ;
using WelreNo.CyleZo.API.DTO.v1.Request ;
using WelreNo.CyleZo.API.DTO.v1.Response ;
using WelreNo.CyleZo.API.Errors;
using WelreNo.CyleZo.API.Extensions;
using WelreNo.CyleZo.API.Queries;
using WelreNo.CyleZo.API.Validation;
using Mediator ;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;

namespace WelreNo.CyleZo.API.Controllers.v1;

[ApiController]
[ApiVersion("1")]
[Route("/facility")]
public class FacilityController : ControllerBase
{
    /// <summary>
    /// The only dependency. Every action that does real work goes through it, so the controller
    /// holds no data access or business rules.
    /// </summary>
    private readonly IMediator _mediator;

    public FacilityController(IMediator mediator)
    {
        _mediator = mediator;
    }

    [HttpGet]
    [Authorize]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(PagedPayloadDto<FacilityInfoResponseDto>), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status401Unauthorized)]
    [ProducesResponseType(typeof(ApiValidationProblemDetails),StatusCodes.Status422UnprocessableEntity)]
    public async Task<IActionResult> GetAll([FromQuery][Required] PageableDto pageable, CancellationToken token)
    {
        // The paging input is wrapped in a query and sent with the request's cancellation token,
        // so an aborted request can stop the handler.
        var result = await _mediator.Send(new GetOwnedFacilities(pageable), token);

        if (result.IsSuccess)
            return Ok(result.Value);

        // Validation is checked before authorization. A result that carries both kinds of error is
        // reported as 422, not 401. HasValidationError hands back a ready-made action result
        // through its out parameter, which is returned as is.
        if (result.HasValidationError(out var validationError))
            return validationError;

        if (result.HasError<UnauthorizedUserError>())
            return result.ToUnauthorized();

        // Any error not matched above, including an unrecognised error type, ends up here.
        return result.ToUnknownError();
    }

    [HttpGet("{facilityId:guid}")]
    [Authorize]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(FacilityInfoResponseDto), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status401Unauthorized)]
    public async Task<IActionResult> Get([FromRoute][Required] Guid facilityId, CancellationToken token)
    {
        var result = await _mediator.Send(new GetFacility(facilityId), token);

        if (result.IsSuccess)
            return Ok(result.Value);

        // Only UnauthorizedUserError is mapped here. There is no validation or not-found branch,
        // so every other failure from GetFacility becomes an unknown error.
        if (result.HasError<UnauthorizedUserError>())
            return result.ToUnauthorized();

        return result.ToUnknownError();
    }

    [HttpPost]
    [Consumes(MediaTypeNames.Application.Json)]
    [Produces(MediaTypeNames.Application.Json)]
    [AllowAnonymous]
    [ProducesResponseType(StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(ProblemDetails) ,StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(ApiValidationProblemDetails), StatusCodes.Status422UnprocessableEntity)]
    public async Task<IActionResult> Create([FromBody][Required] CreateFacilityRequestDto body, CancellationToken token)
    {
        var result = await _mediator.Send(new CreateFacility(body), token);

        if (result.IsSuccess)
            return CreatedAtAction(nameof(Get),  new { facilityId = result.Value.FacilityId }, null);

        if (result.HasValidationError(out var validationError))
            return validationError;

        // An invalid welcome card code is the one failure mapped to 400. It is checked after
        // validation, so a request with both problems gets 422.
        if (result.HasError<InvalidWelcomeCardCodeError>())
            return result.ToBadRequest();
        
        return result.ToUnknownError();
    }

    [HttpPatch("{facilityId:guid}")]
    [Authorize]
    [Consumes(MediaTypeNames.Application.Json)]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(FacilityInfoResponseDto), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status401Unauthorized)]
    [ProducesResponseType(typeof(ApiValidationProblemDetails),StatusCodes.Status422UnprocessableEntity)]
    public async Task<IActionResult> Update([FromRoute][Required] Guid facilityId, [FromBody] [Required] UpdateFacilityRequestDto body, CancellationToken token)
    {
        // The id from the route and the body go into one command, so the route id, not anything in
        // the body, names the facility to update.
        var result = await _mediator.Send(new UpdateFacility(facilityId, body), token);

        if (result.IsSuccess)
            return Ok(result.Value);

        if (result.HasValidationError(out var validationError))
            return validationError;

        if (result.HasError<UnauthorizedUserError>())
            return result.ToUnauthorized();

        return result.ToUnknownError();
    }

    [HttpDelete("{facilityId:guid}")]
    [Authorize]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(StatusCodes.Status401Unauthorized)]
    [ProducesResponseType(StatusCodes.Status404NotFound)]
    public IActionResult Delete([FromRoute][Required] Guid facilityId, CancellationToken token)
    {
        return new NotImplementedResult();
    }

    [HttpGet("{facilityId:guid}/statistics")]
    [Authorize]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(FacilityStatisticsResponseDto), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status401Unauthorized)]
    [ProducesResponseType(StatusCodes.Status404NotFound)]
    public IActionResult GetStatistics([FromRoute][Required] Guid? facilityId, CancellationToken token)
    {
        return new NotImplementedResult();
    }

    [HttpGet("{facilityId:guid}/patients")]
    [Authorize]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(PagedPayloadDto<FacilityPatientInfoPartialResponseDto>), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status401Unauthorized)]
    [ProducesResponseType(StatusCodes.Status404NotFound)]
    public async Task<IActionResult> GetAllPatients([FromRoute][Required] Guid facilityId, [FromQuery] PageableDto pageable, [FromQuery] FacilityPatientsFilterRequestDto filter, CancellationToken cancellationToken)
    {
        // Both pageable and filter are bound from the query string, and either may be absent. Any
        // checks on them are left to the handler.
        var result = await _mediator.Send(new GetFacilityPatients(facilityId, pageable, filter), cancellationToken);

        if (result.IsSuccess)
            return Ok(result.Value);
        
        if (result.HasError<UnauthorizedUserError>())
            return result.ToUnauthorized();

        // Unauthorized is checked before not found. A caller who fails both checks learns only
        // that they are unauthorized, not whether the facility exists.
        if (result.HasError<FacilityIdNotFoundError>())
            return result.ToNotFound();

        return result.ToUnknownError();
    }

    [HttpDelete("{facilityId:guid}/patient/{userProfileId:guid}")]
    [Authorize]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(StatusCodes.Status401Unauthorized)]
    [ProducesResponseType(StatusCodes.Status404NotFound)]
    public IActionResult RemovePatient([FromRoute][Required] Guid? facilityId, [FromRoute][Required] Guid? userProfileId, CancellationToken token)
    {
        return new NotImplementedResult();
    }

    [HttpPatch("set-password")]
    [Authorize]
    [Consumes(MediaTypeNames.Application.Json)]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(StatusCodes.Status401Unauthorized)]
    [ProducesResponseType(typeof(ApiValidationProblemDetails), StatusCodes.Status422UnprocessableEntity)]
    public async Task<IActionResult> SetOwnerPassword([FromBody] [Required] UpdateFacilityPasswordRequestDto body, CancellationToken token)
    {
        // Only the password is forwarded. The route has no facility id, so the target account is
        // not taken from the URL.
        var result = await _mediator.Send(new SetFacilityOwnerPassword(body.Password), token);

        // On success the response is 204 with an empty body.
        if (result.IsSuccess)
            return NoContent();

        if (result.HasValidationError(out var validationError))
            return validationError;

        if (result.HasError<UnauthorizedUserError>())
            return result.ToUnauthorized();

        return result.ToUnknownError();
    }

    [HttpGet("{facilityId:guid}/name")]
    [Authorize]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(FacilityNameResponseDto), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status401Unauthorized)]
    public async Task<IActionResult> GetName([FromRoute][Required] Guid facilityId ,CancellationToken token)
    {
        // Sends the query type with the V1 suffix. On success its result value is returned
        // unchanged as the 200 body.
        var result = await _mediator.Send(new GetFacilityNameV1(facilityId), token);

        if (result.IsSuccess)
            return Ok(result.Value);
        
        if (result.HasError<UnauthorizedUserError>())
            return result.ToUnauthorized();

        return result.ToUnknownError();
    }

    [HttpPost("{facilityId:guid}/patient")]
    [Consumes(MediaTypeNames.Application.Json)]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(PatientInfoResponseDto), StatusCodes.Status201Created)]
    [ProducesResponseType(StatusCodes.Status401Unauthorized)]
    [ProducesResponseType(StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(ApiValidationProblemDetails),StatusCodes.Status422UnprocessableEntity)]
    public async Task<IActionResult> CreatePatient([FromRoute][Required] Guid facilityId, [FromBody][Required] CreateNewPatientRequestDto body, CancellationToken cancellationToken)
    {
        var result = await _mediator.Send(new CreatePatient(facilityId, body), cancellationToken);

        // Points the Location header at PatientController.Get. The controller route name "Patient"
        // comes from stripping "Controller" from the class name, so renaming that class changes
        // the link. The new patient's Id fills userProfileId, and the created patient is also
        // returned as the body.
        if (result.IsSuccess)
            return CreatedAtAction(nameof(PatientController.Get), nameof(PatientController).Replace("Controller", ""), new { userProfileId = result.Value.Id }, result.Value);

        if (result.HasValidationError(out var validationError))
            return validationError;
        
        if (result.HasError<UnauthorizedUserError>())
            return result.ToUnauthorized();
        
        if (result.HasError<FacilityIdNotFoundError>())
            return result.ToNotFound();

        return result.ToUnknownError();
    }

    [HttpPost("{facilityId:guid}/patient/anonymous")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(PatientInfoResponseDto), StatusCodes.Status201Created)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    [ProducesResponseType(StatusCodes.Status401Unauthorized)]
    public async Task<IActionResult> CreateAnonymousPatient([FromRoute][Required] Guid facilityId,CancellationToken cancellationToken)
    {
        var result = await _mediator.Send(new CreateAnonymousPatient(facilityId), cancellationToken);

        // Same as CreatePatient, but facilityId is added to the route values as well. A value that
        // the target route does not use is appended to the generated URL as a query parameter.
        if (result.IsSuccess)
            return CreatedAtAction(nameof(PatientController.Get), nameof(PatientController).Replace("Controller", ""), new { facilityId, userProfileId = result.Value.Id }, result.Value);

        if (result.HasError<UnauthorizedUserError>())
            return result.ToUnauthorized();
        
        if (result.HasError<FacilityIdNotFoundError>())
            return result.ToNotFound();

        return result.ToUnknownError();
    }

    [HttpGet("{facilityId:guid}/specialist/patients")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(PagedPayloadDto<PatientResponseDto>), StatusCodes.Status200OK)]
    public async Task<IActionResult> GetAllCurrentSpecialistPatients([FromQuery] PageableDto pageable, [FromRoute][Required] Guid facilityId, [FromQuery]PatientsFilterDto filter, CancellationToken cancellationToken)
    {
        var result = await _mediator.Send(new GetCurrentSpecialistPatients(facilityId, pageable, filter), cancellationToken);

        if (result.IsSuccess)
            return Ok(result.Value);
        
        // A missing specialist id is reported as 401 together with an unauthorized user, so the
        // caller gets 401 whether the failure was about authorization or about who the caller is.
        if (result.HasError<UnauthorizedUserError>() || result.HasError<SpecialistIdNotFoundError>())
            return result.ToUnauthorized();
        
        // This branch is reached only when neither of the two errors above is present.
        if (result.HasError<FacilityIdNotFoundError>())
            return result.ToNotFound();
        
        return result.ToUnknownError();
    }
}
