/*
 * Exposes patient endpoints that each wrap their input in a mediator request, send it, and map the
 * returned result to an HTTP response. On success the result's Value is returned with 200. A
 * result carrying UnauthorizedUserError goes through ToUnauthorized, and any other failure,
 * whatever its error type, goes through ToUnknownError. The checks run in that order, so a new
 * error type needs its own branch before the final fallback to get a distinct response.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Net.Mime;
using System.Threading;
using System.Threading.Tasks;
using Asp.Versioning;
using WelreNo.CyleZo.API.Commands;
using WelreNo.CyleZo.API.DTO.v1.Request;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Errors;
using WelreNo.CyleZo.API.Extensions;
using WelreNo.CyleZo.API.Queries;
using Mediator;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;

namespace WelreNo.CyleZo.API.Controllers.v1;

[ApiController]
[ApiVersion("1")]
[Route("/patient")]
public class PatientController : ControllerBase
{
    private readonly IMediator _mediator;

    public PatientController(IMediator mediator)
    {
        _mediator = mediator;
    }

    /// <summary>
    /// Get Icd-10 diagnosis
    /// </summary>
    [HttpGet]
    [Route("icd10-diagnosis")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(List<Icd10DiagnoseResponseDto>), StatusCodes.Status200OK)]
    public async Task<IActionResult> GetIcd10Diagnosis(CancellationToken cancellationToken)
    {
        // This action has no Authorize attribute, so an unauthorized outcome can only come from
        // the handler reporting UnauthorizedUserError.
        var result = await _mediator.Send(new GetPatientAvailableIcd10Diagnosis(), cancellationToken);
        if (result.IsSuccess)
        {
            return Ok(result.Value);
        }

        if (result.HasError<UnauthorizedUserError>())
        {
            return result.ToUnauthorized();
        }

        return result.ToUnknownError();
    }

    /// <summary>
    /// Get patient
    /// </summary>
    [HttpGet]
    [Authorize]
    [Route("{userProfileId:guid}")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(FacilityPatientInfoResponseDto), StatusCodes.Status200OK)]
    public async Task<IActionResult> Get([FromRoute][Required] Guid userProfileId, CancellationToken token)
    {
        // Authorize turns away unauthenticated callers first, so an UnauthorizedUserError here
        // comes from the handler's own checks.
        var result = await _mediator.Send(new GetPatient(userProfileId), token);
        if (result.IsSuccess)
        {
            return Ok(result.Value);
        }

        if (result.HasError<UnauthorizedUserError>())
        {
            return result.ToUnauthorized();
        }

        return result.ToUnknownError();
    }

    /// <summary>
    /// Update patient
    /// </summary>
    [HttpPatch]
    [Authorize]
    [Route("{userProfileId:guid}")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(FacilityPatientInfoResponseDto), StatusCodes.Status200OK)]
    public async Task<IActionResult> Update([FromBody] UpdatePatientRequestDto body, [FromRoute][Required] Guid userProfileId, CancellationToken token)
    {
        // The route id and the body go to the handler together in one UpdatePatient request, and
        // the handler's result is mapped the same way as in Get.
        var result = await _mediator.Send(new UpdatePatient(userProfileId, body), token);
        if (result.IsSuccess)
        {
            return Ok(result.Value);
        }

        if (result.HasError<UnauthorizedUserError>())
        {
            return result.ToUnauthorized();
        }
        
        return result.ToUnknownError();
    }
}
