/*
 * Exposes the version 0 HTTP endpoints under /facility-specialist-patients and turns each call
 * into mediator messages. Most actions only send a PassthroughOldApiRequest and return without
 * writing anything themselves, so any response body comes from how that request is handled. The
 * three patient-information actions also send AddFacilitySpecialistPatientInformationMockData for
 * the route's userProfileId, after the passthrough. The edit action additionally extracts physical
 * measurements from the body and saves them through a separate command. It can stop early by
 * writing a validation error straight to the response.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using WelreNo.CyleZo.API.DTO.v0;
using Asp.Versioning;
using Mediator;
using WelreNo.CyleZo.API.Queries;
using WelreNo.CyleZo.API.Commands;
using WelreNo.CyleZo.API.Extensions;

namespace WelreNo.CyleZo.API.Controllers.v0
{ 
    /// <summary>
    /// Because of [ApiController], binding failures produce an automatic 400 before an action runs.
    /// The :guid route constraints below mean a non-GUID segment never reaches these actions and
    /// yields 404.
    /// </summary>
    [ApiController]
    [ApiVersion("0")]
    [Route("/facility-specialist-patients")]
    public class FacilitySpecialistPatientController : ControllerBase
    { 
        /// <summary>
        /// Single dependency shared by every action; all work in this controller goes through it.
        /// </summary>
        private readonly IMediator _mediator;

        /// <summary>
        /// Initializes a new instance of the <see cref="FacilitySpecialistPatientController" /> class.
        /// </summary>      
        public FacilitySpecialistPatientController(IMediator mediator)
        {
            // Stored without a null check, so a null mediator would only fail when an action first
            // calls Send.
            _mediator = mediator;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="body"></param>
        /// <response code="200">OK</response>
        [HttpPatch]
        [Consumes("application/json")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(PatientFacilitySpecialistResponseDTO), 200)]
        public async Task AddFacilitySpecialistPatient([FromBody]FacilitySpecialistPatientAddDTO body)
        {
            // PATCH on the bare base path, distinct from the PATCH that carries a
            // {userProfileId:guid} segment. The bound body is not given to the request that is
            // sent. The declared 200 type only documents the contract.
            await _mediator.Send(new PassthroughOldApiRequest());
        }
    
        /// <summary>
        /// 
        /// </summary>
        /// <param name="facilityId"></param>
        /// <response code="201">Created</response>
        [HttpPost]
        [Route("anonymous/{facilityId:guid}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(FacilitySpecialistPatientResponseDTO), 201)]
        public async Task CreateAnonymousFacilitySpecialistPatient([FromRoute (Name = "facilityId"), Required]Guid? facilityId)
        {
            // The literal "anonymous" segment keeps this apart from POST {facilityId:guid}, which
            // could not match it anyway because "anonymous" is not a GUID. facilityId is bound but
            // not passed on.
            await _mediator.Send(new PassthroughOldApiRequest());
        }
    
        /// <summary>
        /// 
        /// </summary>
        /// <param name="body"></param>
        /// <param name="facilityId"></param>
        /// <response code="201">Created</response>
        [HttpPost]
        [Route("{facilityId:guid}")]
        [Consumes("application/json")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(FacilitySpecialistPatientResponseDTO), 201)]
        public async Task CreateFacilitySpecialistPatient([FromBody]FacilitySpecialistPatientCreateDTO body, [FromRoute (Name = "facilityId"), Required]Guid? facilityId)
        {
            // Same verb as the anonymous route, but with the GUID directly under the base path.
            // Body and facilityId are bound, yet the constructed request is given neither value.
            await _mediator.Send(new PassthroughOldApiRequest());
        }
    
        /// <summary>
        /// 
        /// </summary>
        /// <param name="id"></param>
        /// <response code="204">No Content</response>
        [HttpDelete]
        [Route("{id:guid}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(void), 204)]
        public async Task Delete1([FromRoute (Name = "id"), Required]Guid? id)
        {
            // A Task action that writes nothing returns 200, so the declared 204 depends on the
            // passthrough handling setting that status.
            await _mediator.Send(new PassthroughOldApiRequest());
        }
    
        /// <summary>
        /// 
        /// </summary>
        /// <param name="body"></param>
        /// <param name="userProfileId"></param>
        /// <response code="200">OK</response>
        /// <response code="422">UnprocessableEntity</response>
        [HttpPatch]
        [Route("{userProfileId:guid}")]
        [Consumes("application/json")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(FacilitySpecialistPatientInformationDTO), 200)]
        [ProducesResponseType(typeof(Validation.ApiValidationProblemDetails), 422)]
        public async Task EditFacilitySpecialistPatient([FromBody]FacilitySpecialistPatientEditDTO body, [FromRoute (Name = "userProfileId"), Required]Guid userProfileId)
        {
            // The passthrough runs first, so whatever it does with the request happens even when a
            // later validation error ends the action.
            await _mediator.Send(new PassthroughOldApiRequest());

            // Derives a patient card id and a set of measurements from the route userProfileId and
            // the edit body, wrapped in a result that has a success flag.
            var query = await _mediator.Send(new ExtractPhysicalMeasurement(userProfileId, body));

            // All three conditions must hold. For example, a successful result with Measurements
            // null skips the update entirely and falls through to the mock-data command, with no
            // error reported.
            if (query.IsSuccess && query.Value.PatientCardId is not null && query.Value.Measurements is not null)
            {
                // The ! operators rest on the checks just above. PatientCardId is a nullable
                // struct, unwrapped here with .Value.
                var update = await _mediator.Send(new UpdatePatientPhysicalMeasurements(
                    query.Value.PatientCardId!.Value,
                    query.Value.Measurements!
                    ));

                // Tests the update result and hands out the error object in one call. A result
                // without a validation error carries on as if the update succeeded.
                if (update.HasValidationError(out var error))
                {
                    // The error is written directly to the HTTP response because this action
                    // returns Task and has no IActionResult to hand back. This is the path the
                    // declared 422 ApiValidationProblemDetails describes.
                    await HttpContext.Response.WriteObjectResultAsync(error);
                    // Returning here skips the mock-data command, so a rejected measurement update
                    // adds no mock information.
                    return;
                }
            }

            // Reached when extraction failed, when either value was missing, or when the update
            // passed validation.
            await _mediator.Send(new AddFacilitySpecialistPatientInformationMockData(userProfileId));
        }
    
        /// <summary>
        /// 
        /// </summary>
        /// <param name="body"></param>
        /// <param name="userProfileId"></param>
        /// <response code="200">OK</response>
        [HttpPatch]
        [Route("photo/{userProfileId:guid}")]
        [Consumes("application/json")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(FacilitySpecialistPatientInformationDTO), 200)]
        public async Task EditFacilitySpecialistPatientPhoto([FromBody]PhotoUserProfileIdBody body, [FromRoute (Name = "userProfileId"), Required]Guid userProfileId)
        {
            // Photo edit runs the passthrough and then the mock-data command for the same
            // userProfileId, in that order. PhotoUserProfileIdBody is bound but passed to neither
            // request.
            await _mediator.Send(new PassthroughOldApiRequest());

            await _mediator.Send(new AddFacilitySpecialistPatientInformationMockData(userProfileId));
        }
    
        /// <summary>
        /// 
        /// </summary>
        /// <param name="userProfileId"></param>
        /// <response code="200">OK</response>
        [HttpGet]
        [Route("information/{userProfileId:guid}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(FacilitySpecialistPatientInformationDTO), 200)]
        public async Task GetFacilitySpecialistPatientInformation([FromRoute (Name = "userProfileId"), Required]Guid userProfileId)
        {
            // Same two-step sequence as the photo edit, keyed by the route userProfileId, but
            // reached with GET under the "information" prefix.
            await _mediator.Send(new PassthroughOldApiRequest());

            await _mediator.Send(new AddFacilitySpecialistPatientInformationMockData(userProfileId));
        }
    
        /// <summary>
        /// 
        /// </summary>
        /// <param name="pageable"></param>
        /// <param name="facilityId"></param>
        /// <param name="filter"></param>
        /// <response code="200">OK</response>
        [HttpGet]
        [Route("{facilityId:guid}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(PagePatientResponseDTO), 200)]
        public async Task ListAllFacilitySpecialistPatients([FromQuery (Name = "pageable"), Required]Pageable pageable, [FromRoute (Name = "facilityId"), Required]Guid? facilityId, [FromQuery (Name = "filter"), Required]FacilitySpecialistPatientFilterDTO filter)
        {
            // GET {facilityId:guid} shares its template with the POST create route and is told
            // apart only by verb. pageable and filter come from the query string and are not
            // handed to the sent request.
            await _mediator.Send(new PassthroughOldApiRequest());
        }
    
        /// <summary>
        /// 
        /// </summary>
        /// <param name="pageable"></param>
        /// <param name="facilityId"></param>
        /// <param name="specialistId"></param>
        /// <param name="filter"></param>
        /// <response code="200">OK</response>
        [HttpGet]
        [Route("{facilityId:guid}/specialist/{specialistId:guid}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(PagePatientResponseDTO), 200)]
        public async Task ListAllFacilitySpecialistPatientsById([FromQuery (Name = "pageable"), Required]Pageable pageable, [FromRoute (Name = "facilityId"), Required]Guid? facilityId, [FromRoute (Name = "specialistId"), Required]Guid? specialistId, [FromQuery (Name = "filter"), Required]FacilitySpecialistPatientFilterDTO filter)
        {
            // Narrows the facility listing with a specialist segment. Both GUIDs must parse for
            // the route to match.
            await _mediator.Send(new PassthroughOldApiRequest());
        }
    
        /// <summary>
        /// 
        /// </summary>
        /// <param name="pageable"></param>
        /// <param name="facilityId"></param>
        /// <param name="patientUserProfileId"></param>
        /// <response code="200">OK</response>
        [HttpGet]
        [Route("{facilityId:guid}/patient/{patientUserProfileId:guid}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(PagePatientFacilitySpecialistResponseDTO), 200)]
        public async Task ListAllPatientFacilitySpecialists([FromQuery (Name = "pageable"), Required]Pageable pageable, [FromRoute (Name = "facilityId"), Required]Guid? facilityId, [FromRoute (Name = "patientUserProfileId"), Required]Guid? patientUserProfileId)
        {
            // The literal "patient" segment keeps this from colliding with the specialist listing
            // route, which has the same shape.
            await _mediator.Send(new PassthroughOldApiRequest());
        }
    
        /// <summary>
        /// 
        /// </summary>
        /// <param name="userProfileId"></param>
        /// <param name="facilitySpecialistId"></param>
        /// <response code="200">OK</response>
        [HttpPatch]
        [Route("{userProfileId:guid}/lead/{facilitySpecialistId:guid}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(UserProfileResponseDTO), 200)]
        public async Task UpdatePatientsLeadSpecialist([FromRoute (Name = "userProfileId"), Required]Guid? userProfileId, [FromRoute (Name = "facilitySpecialistId"), Required]Guid? facilitySpecialistId)
        {
            // Both ids come from the path and there is no body. The literal "lead" segment
            // separates this PATCH from the plain {userProfileId:guid} edit route.
            await _mediator.Send(new PassthroughOldApiRequest());
        }
    }
}
