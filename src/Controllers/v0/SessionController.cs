/*
 * Maps DELETE /sessions and DELETE /sessions/logout, and both only send a PassthroughOldApiRequest
 * with no arguments through the injected mediator.
 */
namespace WelreNo.CyleZo.API.Controllers.v0
{
    using Asp.Versioning;
    using WelreNo.CyleZo.API.Commands;
    using global::Mediator;
    using Microsoft.AspNetCore.Mvc;
    
    [Route("/sessions")]
    [ApiController]
    [ApiVersion("0")]
    public class SessionController : ControllerBase
    { 
        private readonly IMediator _mediator;
        
        public SessionController(IMediator mediator)
        {
            // A null mediator stops construction with ArgumentNullException.
            _mediator = mediator ?? throw new ArgumentNullException(nameof(mediator));
        }
        
        /// <remarks>
        /// Удалить все другие сессии для данного пользователя
        /// </remarks>
        /// <response code="204">No Content</response>
        [HttpDelete]
        [Produces("application/json")]
        [ProducesResponseType(statusCode: 204, type: typeof(void))]
        public async Task DeleteCurrentUserOtherSessions()
        {
            // Nothing is bound from the route, query or body; after the send, the void Task yields
            // 200 with an empty body unless the response was already written.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <remarks>
        /// Выход (закрытие сессии для данного пользователя)
        /// </remarks>
        /// <response code="204">No Content</response>
        [HttpDelete]
        [Route("logout")]
        [Produces("application/json")]
        [ProducesResponseType(statusCode: 204, type: typeof(void))]
        public async Task Logout()
        {
            // Differs from the action above only in its logout route segment, and both send the
            // same request with no arguments.
            await _mediator.Send(new PassthroughOldApiRequest());
        }
    }
}
