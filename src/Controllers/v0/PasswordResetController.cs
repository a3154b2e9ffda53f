/*
 * Exposes two password-reset endpoints under /reset-password: a POST and a PUT to change-password.
 * Both hand their work to the injected mediator by sending a PassthroughOldApiRequest with no
 * arguments.
 */
namespace WelreNo.CyleZo.API.Controllers.v0
{
    using Asp.Versioning;
    using WelreNo.CyleZo.API.Commands;
    using WelreNo.CyleZo.API.DTO.v0;
    using global::Mediator;
    using Microsoft.AspNetCore.Mvc;
    
    [Route("/reset-password")]
    [ApiController]
    [ApiVersion("0")]
    public class PasswordResetController : ControllerBase
    { 
        private readonly IMediator _mediator;
        
        public PasswordResetController(IMediator mediator)
        {
            // Fails when the controller is constructed if the container supplies no mediator,
            // rather than with a NullReferenceException on the first request.
            _mediator = mediator ?? throw new ArgumentNullException(nameof(mediator));
        }
        
        /// <remarks>
        /// Запрос на e-mail для последующей смены пароля
        /// </remarks>
        /// <param name="body">Объект: пользователь, указывается email</param>
        /// <response code="200">OK</response>
        [HttpPost]
        [Consumes("application/json")]
        [Produces("application/json")]
        [ProducesResponseType(statusCode: 200, type: typeof(void))]
        public async Task ForgotPassword([FromBody]PasswordResetRequestDTO body)
        {
            // The action returns a bare Task, so once the send completes ASP.NET Core answers 200
            // with an empty body unless the response has already been written; an exception from
            // Send propagates instead.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <remarks>
        /// Смена пароля
        /// </remarks>
        /// <param name="body">Объект пароль и код подтверждения</param>
        /// <response code="200">OK</response>
        [HttpPut]
        [Route("change-password")]
        [Consumes("application/json")]
        [Produces("application/json")]
        [ProducesResponseType(statusCode: 200, type: typeof(void))]
        public async Task ResetPassword([FromBody]PasswordResetDTO body)
        {
            await _mediator.Send(new PassthroughOldApiRequest());
        }
    }
}
