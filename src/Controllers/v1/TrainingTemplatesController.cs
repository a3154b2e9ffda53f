/*
 * Serves version 1 read endpoints under /training-templates: a paged and filtered template list,
 * several lookup lists, and the filter options. Every action requires an authenticated caller and
 * sends one query object through the mediator with the request's cancellation token. It then turns
 * the returned result into either 200 with its value or the response built by ToUnknownError. No
 * action inspects the error, so every failure takes that one path.
 */
#region

using Asp.Versioning;
using WelreNo.CyleZo.API.DTO.v1;
using WelreNo.CyleZo.API.DTO.v1.Common;
using WelreNo.CyleZo.API.DTO.v1.Filters;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Extensions;
using WelreNo.CyleZo.API.Queries;
using WelreNo.CyleZo.API.Validation;
using Mediator;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

#endregion

namespace WelreNo.CyleZo.API.Controllers.v1;

[ApiController]
[ApiVersion("1")]
[Route("/training-templates")]
public class TrainingTemplatesController : ControllerBase
{
    private readonly IMediator _mediator;

    public TrainingTemplatesController(IMediator mediator)
    {
        _mediator = mediator;
    }

    /// <summary>
    /// Because Authorize is set on each action, an unauthenticated request is rejected before any
    /// query is sent.
    /// </summary>
    [HttpGet]
    [Authorize]
    [Produces("application/json")]
    [ProducesResponseType(typeof(PagedPayloadDto<TrainingTemplateResponseDto>), 200)]
    [ProducesResponseType(typeof(void), 400)]
    [ProducesResponseType(typeof(ApiValidationProblemDetails), 422)]
    public async Task<IActionResult> GetAll([FromQuery] PageableDto pageable, [FromQuery] TrainingTemplateFilterDto filter, CancellationToken cancellationToken)
    {
        // Both pageable and filter are bound from the query string, so their property names become
        // query parameter names. The 422 shape listed above is response metadata only; this action
        // never builds it itself.
        var result = await _mediator.Send(new GetTrainingTemplates(pageable, filter), cancellationToken);

        // Value is read only when IsSuccess is true, because reading it on a failed result throws.
        return result.IsSuccess
            ? Ok(result.Value)
            : result.ToUnknownError();
    }

    [HttpGet("body-parts")]
    [Authorize]
    [Produces("application/json")]
    [ProducesResponseType(typeof(IEnumerable<BodyPartResponseDto>), 200)]
    [ProducesResponseType(typeof(void), 400)]
    public async Task<IActionResult> GetBodyParts(CancellationToken cancellationToken)
    {
        // The lookup actions take no input beyond the cancellation token, which is passed on so
        // the query can observe an aborted request.
        var result = await _mediator.Send(new GetBodyParts(), cancellationToken);

        return result.IsSuccess
            ? Ok(result.Value)
            : result.ToUnknownError();
    }

    [HttpGet("packages")]
    [Authorize]
    [Produces("application/json")]
    [ProducesResponseType(typeof(IEnumerable<ClassificationPackageResponseDto>), 200)]
    [ProducesResponseType(typeof(void), 400)]
    public async Task<IActionResult> GetClassificationPackages(CancellationToken cancellationToken)
    {
        var result = await _mediator.Send(new GetClassificationPackages(), cancellationToken);

        return result.IsSuccess
            ? Ok(result.Value)
            : result.ToUnknownError();
    }

    [HttpGet("icd10-diagnosis")]
    [Authorize]
    [Produces("application/json")]
    [ProducesResponseType(typeof(IEnumerable<Icd10ResponseDto>), 200)]
    [ProducesResponseType(typeof(void), 400)]
    public async Task<IActionResult> GetIcd10(CancellationToken cancellationToken)
    {
        var result = await _mediator.Send(new GetIcd10(), cancellationToken);

        return result.IsSuccess
            ? Ok(result.Value)
            : result.ToUnknownError();
    }

    [HttpGet("training-types")]
    [Authorize]
    [Produces("application/json")]
    [ProducesResponseType(typeof(IEnumerable<TrainingTypeResponseDto>), 200)]
    [ProducesResponseType(typeof(void), 400)]
    public async Task<IActionResult> GetTrainingTypes(CancellationToken cancellationToken)
    {
        var result = await _mediator.Send(new GetTrainingTypes(), cancellationToken);

        return result.IsSuccess
            ? Ok(result.Value)
            : result.ToUnknownError();
    }

    [HttpGet("filters")]
    [Authorize]
    [Produces("application/json")]
    [ProducesResponseType(typeof(TrainingTemplateFiltersResponseDto), 200)]
    [ProducesResponseType(typeof(void), 400)]
    public async Task<IActionResult> GetFilters(CancellationToken cancellationToken)
    {
        // Filters is a fixed route segment, so it is matched apart from the list action at the
        // controller root.
        var result = await _mediator.Send(new GetTrainingTemplateFilters(), cancellationToken);

        return result.IsSuccess
            ? Ok(result.Value)
            : result.ToUnknownError();
    }
}
