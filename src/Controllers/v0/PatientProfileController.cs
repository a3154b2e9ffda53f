/*
 * Offers one PATCH endpoint, /patient-profiles/{id}, which sends a PassthroughOldApiRequest with
 * no arguments through the injected mediator.
 */
namespace WelreNo.CyleZo.API.Controllers.v0
{
    using Asp.Versioning;
    using WelreNo.CyleZo.API.Commands;
    using WelreNo.CyleZo.API.DTO.v0;
    using global::Mediator;
    using Microsoft.AspNetCore.Mvc;
    using System.ComponentModel.DataAnnotations;
    
    [Route("/patient-profiles")]
    [ApiController]
    [ApiVersion("0")]
    public class PatientProfileController : ControllerBase
    { 
        private readonly IMediator _mediator;
        
        public PatientProfileController(IMediator mediator)
        {
            // Throws at construction if no mediator is supplied, so the action never sees a null
            // field.
            _mediator = mediator ?? throw new ArgumentNullException(nameof(mediator));
        }
        
        /// <remarks>
        /// Обновление профиля пациента
        /// </remarks>
        /// <param name="body">Объект обновленного профиля пациента</param>
        /// <param name="id">Идентификатор пациента</param>
        /// <response code="200">OK</response>
        [HttpPatch]
        [Route("{id:guid}")]
        [Consumes("application/json")]
        [Produces("application/json")]
        [ProducesResponseType(statusCode: 200, type: typeof(PatientProfileResponseDTO))]
        public async Task Update2([FromBody]PatientProfileUpdateDTO body, [FromRoute, Required]Guid? id)
        {
            // A non-GUID id fails the route constraint and this action is not matched; otherwise
            // the void Task becomes 200 with an empty body unless the response has already been
            // written.
            await _mediator.Send(new PassthroughOldApiRequest());
        }
    }
}
