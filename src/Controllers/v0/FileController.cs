/*
 * Serves version 0 image routes under /files for user photos and training template images. Both
 * actions forward by sending a PassthroughOldApiRequest through the mediator. Neither writes a
 * response itself, so the body comes from how that request is handled.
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
    [Route("/files")]
    public class FileController : ControllerBase
    { 
        private readonly IMediator _mediator;

        public FileController(IMediator mediator)
        {
            // Null guard at construction, so a missing mediator fails when the controller is
            // created rather than on first use.
            _mediator = mediator ?? throw new ArgumentNullException(nameof(mediator));
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        /// <response code="200">OK</response>
        [HttpGet]
        [Route("user-photos/{id:guid}/{name}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(List<byte[]>), 200)]
        public async Task GetImage([FromRoute (Name = "id"), Required]Guid? id, [FromRoute (Name = "name"), Required]string name)
        {
            // {name} has no constraint, so any single path segment matches; only id must be a
            // GUID. The List<byte[]> type is documentation only.
            await _mediator.Send(new PassthroughOldApiRequest());
        }
    
        
        /// <summary>
        /// 
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        /// <response code="200">OK</response>
        [HttpGet]
        [Route("training-templates-images/{id:guid}/{name}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(List<byte[]>), 200)]
        public async Task GetTrainingTemplateImage([FromRoute (Name = "id"), Required]Guid? id, [FromRoute (Name = "name"), Required]string name)
        {
            // Same shape as GetImage under a different prefix, so the prefix alone selects the
            // action.
            await _mediator.Send(new PassthroughOldApiRequest());
        }
    }
}
