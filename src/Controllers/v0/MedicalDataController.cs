/*
 * Exposes version 0 create, read, list, update and delete routes for medical data under
 * /medical-data. Each one forwards by sending a PassthroughOldApiRequest through the mediator. No
 * action hands its bound body, id or paging values to that request or writes a response. The
 * declared types and status codes therefore describe what the passthrough handling is expected to
 * produce.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using WelreNo.CyleZo.API.DTO.v0;
using Asp.Versioning;
using Mediator;
using WelreNo.CyleZo.API.Commands;

namespace WelreNo.CyleZo.API.Controllers.v0
{ 
    [ApiController]
    [ApiVersion("0")]
    [Route("/medical-data")]
    public class MedicalDataController : ControllerBase
    { 
        private readonly IMediator _mediator;

        public MedicalDataController(IMediator mediator)
        {
            // Throws at construction if no mediator is supplied.
            _mediator = mediator ?? throw new ArgumentNullException(nameof(mediator));
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="body"></param>
        /// <response code="201">Created</response>
        [HttpPost]
        [Consumes("application/json")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(MedicalDataResponseDTO), 201)]
        public async Task Create1([FromBody]MedicalDataCreateDTO body)
        {
            // POST on the bare path. A Task action that writes nothing yields 200, so the declared
            // 201 relies on the passthrough handling setting it.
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
        public async Task DeleteById([FromRoute (Name = "id"), Required]Guid? id)
        {
            // DELETE and GET share {id:guid} and are separated only by verb.
            await _mediator.Send(new PassthroughOldApiRequest());
        }
    
        /// <summary>
        /// 
        /// </summary>
        /// <param name="id"></param>
        /// <response code="200">OK</response>
        [HttpGet]
        [Route("{id:guid}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(PageMedicalDataResponseDTO), 200)]
        public async Task GetById([FromRoute (Name = "id"), Required]Guid? id)
        {
            // Documented as returning the same page type as ListAll, even though it takes a single
            // id.
            await _mediator.Send(new PassthroughOldApiRequest());
        }
    
        
        /// <summary>
        /// 
        /// </summary>
        /// <param name="pageable"></param>
        /// <response code="200">OK</response>
        [HttpGet]
        [Produces("application/json")]
        [ProducesResponseType(typeof(PageMedicalDataResponseDTO), 200)]
        public async Task ListAll([FromQuery (Name = "pageable"), Required]Pageable pageable)
        {
            // Differs from GetById only by having no id segment. pageable is read from the query
            // string.
            await _mediator.Send(new PassthroughOldApiRequest());
        }
    
        /// <summary>
        /// 
        /// </summary>
        /// <param name="body"></param>
        /// <param name="id"></param>
        /// <response code="200">OK</response>
        [HttpPatch]
        [Route("{id}")]
        [Consumes("application/json")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(MedicalDataResponseDTO), 200)]
        public async Task Update3([FromBody]MedicalDataUpdateDTO body, [FromRoute (Name = "id"), Required]Guid? id)
        {
            // This route is {id} without the :guid constraint, so any segment matches. A non-GUID
            // value then fails model binding, which [ApiController] turns into an automatic 400
            // instead of the 404 the other id routes give.
            await _mediator.Send(new PassthroughOldApiRequest());
        }
    }
}
