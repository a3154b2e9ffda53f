/*
 * Declares the facility-specialist-patient endpoints under /facility-specialist-patients: adding
 * an existing patient, deleting one, changing a patient's photo, listing a patient's specialists
 * in a facility page by page, and setting a lead specialist. Every action returns a new
 * NotImplementedResult and reads none of its arguments. The attributes alone decide which requests
 * reach an action and which response types are documented.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Net.Mime;
using Asp.Versioning;
using WelreNo.CyleZo.API.ActionResults;
using WelreNo.CyleZo.API.DTO.v1;
using WelreNo.CyleZo.API.DTO.v1.Common;
using WelreNo.CyleZo.API.DTO.v1.Request;
using WelreNo.CyleZo.API.DTO.v1.Response;
using Mediator;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;

namespace WelreNo.CyleZo.API.Controllers.v1;

/// <summary>
/// With ApiController, a body or query model that fails validation, such as a missing PageableDto,
/// gets an automatic 400 response before the action runs.
/// </summary>
[ApiController]
[ApiVersion("1")]
[Route("/facility-specialist-patients")]
public class FacilitySpecialistPatientController : ControllerBase
{
    private readonly IMediator _mediator;

    public FacilitySpecialistPatientController(IMediator mediator)
    {
        _mediator = mediator;
    }

    /// <summary>
    /// Adding exiting patient.
    /// </summary>
    [HttpPatch]
    [Consumes(MediaTypeNames.Application.Json)]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(SpecialistInfoResponseDto), StatusCodes.Status200OK)]
    public IActionResult AddExistingPatientToFacility([FromBody] AddExistingPatientRequestDto body)
    {
        // This action is matched by a PATCH to the bare route. It does not clash with the other
        // two PATCH actions because their templates add path segments.
        return new NotImplementedResult();
    }

    /// <summary>
    /// Delete patient from facility.
    /// </summary>
    [HttpDelete]
    [Route("{id:guid}")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public IActionResult DeletePatientFormFacility([FromRoute] [Required] Guid? id)
    {
        // The guid constraint stops non-GUID segments from matching, so id is never null when this
        // line runs, even though it is declared nullable.
        return new NotImplementedResult();
    }

    /// <summary>
    /// Update patient photo.
    /// </summary>
    [HttpPatch]
    [Route("photo/{userProfileId:guid}")]
    [Consumes(MediaTypeNames.Application.Json)]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(FacilityPatientInfoResponseDto), StatusCodes.Status200OK)]
    public IActionResult UpdatePatientPhoto([FromBody] UpdatePhotoRequestDto body, [FromRoute] [Required] Guid userProfileId)
    {
        return new NotImplementedResult();
    }

    /// <summary>
    /// Retrieving patient's specialists in facility (paginated). 
    /// </summary>
    [HttpGet]
    [Route("{facilityId:guid}/patient/{patientUserProfileId:guid}")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(PagedPayloadDto<SpecialistInfoResponseDto>), StatusCodes.Status200OK)]
    public IActionResult GetAllPatientSpecialists([FromQuery][Required]PageableDto pageable, [FromRoute][Required] Guid? facilityId, [FromRoute][Required] Guid? patientUserProfileId)
    {
        // Both ids come from the path, and the paging values come from the query string bound to
        // PageableDto.
        return new NotImplementedResult();
    }

    /// <summary>
    /// Update patient's lead specialist.
    /// </summary>
    [HttpPatch]
    [Route("{userProfileId:guid}/lead/{facilitySpecialistId:guid}")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(UserProfileInfoResponseDto), StatusCodes.Status200OK)]
    public IActionResult UpdatePatientsLeadSpecialist([FromRoute][Required] Guid? userProfileId, [FromRoute][Required] Guid? facilitySpecialistId)
    {
        return new NotImplementedResult();
    }
}
