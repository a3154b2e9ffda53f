/*
 * Handles version 0 license SKU routes under /license/sku by sending a PassthroughOldApiRequest
 * for each call. The actions write no response themselves.
 */
using System;
using System.Collections.Generic;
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
    [Route("/license/sku")]
    public class LicenseController : ControllerBase
    { 
        private readonly IMediator _mediator;

        public LicenseController(IMediator mediator)
        {
            // Throws at construction if no mediator is supplied.
            _mediator = mediator ?? throw new ArgumentNullException(nameof(mediator));
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="body"></param>
        /// <param name="id"></param>
        /// <response code="200">OK</response>
        [HttpPost]
        [Route("{id:guid}")]
        [Consumes("application/json")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Nullable<Boolean>), 200)]
        public async Task LicenseAssignment([FromBody]string body, [FromRoute (Name = "id"), Required]Guid? id)
        {
            // With Consumes application/json, the string body is read by the JSON input formatter,
            // so it must arrive as a quoted JSON string literal rather than raw text. The id must
            // be a GUID for the route to match.
            await _mediator.Send(new PassthroughOldApiRequest());
        }
    
        
        /// <summary>
        /// 
        /// </summary>
        /// <response code="200">OK</response>
        [HttpGet]
        [Produces("application/json")]
        [ProducesResponseType(typeof(List<string>), 200)]
        public async Task LicenseRead()
        {
            // GET on the bare route, told apart from the POST by verb and by having no id segment.
            await _mediator.Send(new PassthroughOldApiRequest());
        }
    }
}
