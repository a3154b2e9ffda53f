/*
 * Provides version 0 informational endpoints under /info. One is answered from a GetApiInfo query
 * through the mediator and returns its own result. The other is forwarded as a
 * PassthroughOldApiRequest and writes nothing itself.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using WelreNo.CyleZo.API.DTO.v0;
using Asp.Versioning;
using Mediator;
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Queries;
using WelreNo.CyleZo.API.Commands;

namespace WelreNo.CyleZo.API.Controllers.v0
{ 
    [ApiController]
    [ApiVersion("0")]
    [Route("/info")]
    public class InfoController : ControllerBase
    { 
        private readonly IMediator _mediator;

        public InfoController(IMediator mediator)
        {
            // Throws at construction if no mediator is supplied.
            _mediator = mediator ?? throw new ArgumentNullException(nameof(mediator));
        }
        /// <summary>
        /// Get API Info
        /// </summary>
        /// <param name="cancellationToken">An <see cref="System.Threading.CancellationToken"/> for cancellation</param>
        /// <response code="200">OK</response>
        [HttpGet]
        [Route("api")]
        [DevelopmentOnly]
        [Produces("application/json")]
        [ProducesResponseType(typeof(ApiInfoDTO), 200)]
        public async Task<IActionResult> GetApiInfoAsync(CancellationToken cancellationToken)
        {
            // Passes the request's cancellation token to the query, so an aborted request can end
            // it early.
            var query = await _mediator.Send(new GetApiInfo(), cancellationToken);

            // Wraps query.Value in a 200 result, which is serialized as JSON per the Produces
            // attribute.
            return Ok(query.Value);
        }
    
        
        /// <summary>
        /// 
        /// </summary>
        /// <response code="200">OK</response>
        [HttpGet]
        [Route("git")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(GitInfo), 200)]
        public async Task GetBranchAsync()
        {
            // Unlike GetApiInfoAsync, this action carries no DevelopmentOnly attribute and returns
            // no result of its own.
            await _mediator.Send(new PassthroughOldApiRequest());
        }
    }
}
