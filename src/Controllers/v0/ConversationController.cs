using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Asp.Versioning;
using WelreNo.CyleZo.API.Commands;
using WelreNo.CyleZo.API.DTO.v0;
using WelreNo.CyleZo.API.Queries;
using Mediator;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace WelreNo.CyleZo.API.Controllers.v0
{
    /// <summary>
    /// Conversation controller for specialists and by-any-doctor (assigned) patients.
    /// </summary>
    [ApiController]
    [ApiVersion("0")]
    [Route("/conversations")]
    public class ConversationController : ControllerBase
    {
        /// <summary>
        /// Every action only sends a request through this mediator, so it is the controller's sole
        /// dependency and must be set before any action runs.
        /// </summary>
        private readonly IMediator _mediator;

        /// <inheritdoc />
        public ConversationController(IMediator mediator)
        {
            // Failing here at construction turns a missing mediator registration into an immediate
            // error rather than a null reference inside the first request.
            _mediator = mediator ?? throw new ArgumentNullException(nameof(mediator));
        }

        /// <summary>
        /// Add messages to existing conversation
        /// </summary>
        /// <response code="201">Created</response>
        [HttpPatch]
        [Route("{conversationId:guid}/messages")]
        [Consumes("application/json")]
        [Produces("application/json")]
        [ProducesResponseType(statusCode: 201, type: typeof(ChatMessageResponseDTO))]
        public async Task AddChatMessageToConversationAsync([FromBody] ChatMessageCreateDTO body, [FromRoute][Required] Guid? conversationId)
        {
            // The request object carries no body or route values, so whatever handles it must read
            // the incoming request itself; the declared parameters are used only for binding and
            // validation.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Initiates new conversation with one of users medical professionals.
        /// If conversation already exists, it returns 409.
        /// </summary>
        /// <response code="201">Created</response>
        /// <response code="409">Conflict</response>
        [HttpPost]
        [Route("with-user/{userProfileId:guid}")]
        [Consumes("application/json")]
        [Produces("application/json")]
        [ProducesResponseType(statusCode: 201, type: typeof(ConversationResponseDTO))]
        public async Task CreateConversationWithUserAsync([FromBody] ChatMessageCreateDTO body, [FromRoute][Required] Guid? userProfileId)
        {
            // Returns 409 when the conversation already exists, as stated above, but that result
            // is decided by the handler, since this method builds no response of its own.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Provides information about all conversations of current user
        /// </summary>
        /// <response code="200">Found conversation</response>
        [HttpGet]
        [Consumes("application/json")]
        [Produces("application/json")]
        [ProducesResponseType(statusCode: 200, type: typeof(PageConversationResponseDTO))]
        public async Task GetAllOwnConversationsAsync([FromQuery][Required] Pageable pageable)
        {
            // Pageable is bound from the query string and marked required, so model validation
            // rejects the call before this line when it cannot be bound.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Provides information about conversation by its id
        /// </summary>
        /// <response code="200">Found conversation</response>
        [HttpGet]
        [Route("{conversationId:guid}")]
        [Produces("application/json")]
        [ProducesResponseType(statusCode: 200, type: typeof(ConversationResponseDTO))]
        public async Task GetConversationByIdAsync([FromRoute][Required] Guid? conversationId)
        {
            // The route constraint accepts only a well-formed guid, so other values never reach
            // this action and produce no match instead of a validation error.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Provides information about patients lead specialist
        /// </summary>
        /// <response code="200">Found specialist</response>
        /// <response code="204">There is no lead specialist</response>
        [HttpGet]
        [Route("lead-specialist")]
        [Produces("application/json")]
        [ProducesResponseType(statusCode: 200, type: typeof(Guid))]
        public async Task GetLeadSpecialistInformationAsync()
        {
            // Takes no parameters, so the patient is identified from the request context; a 204
            // with no lead specialist is left to the handler to produce.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Provides a list of messages from chat by conversation id
        /// </summary>
        /// <response code="200">Found conversation</response>
        [HttpGet]
        [Route("messages/{conversationId:guid}")]
        [Produces("application/json")]
        [ProducesResponseType(statusCode: 200, type: typeof(PageChatMessageResponseDTO))]
        public async Task GetMessagesFromConversationAsync([FromRoute][Required] Guid? conversationId, [FromQuery][Required] Pageable pageable)
        {
            // This route and "messages/update/{id}" share a prefix; the "guid" constraint is what
            // keeps "update" from being read as a conversation id.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Provides user chat ID from his user ID
        /// </summary>
        /// <response code="200">Found conversation</response>
        [HttpGet]
        [Route("recipient/{userProfileId:guid}")]
        [Produces("application/json")]
        [ProducesResponseType(statusCode: 200, type: typeof(RecipientInfoResponseDTO))]
        public async Task GetRecipientInformationAsync([FromRoute][Required] Guid? userProfileId)
        {
            // Maps a user profile id to chat recipient information; the response shape is declared
            // only for documentation and is never built here.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Updates messages from chat by conversation id and based on filter
        /// </summary>
        /// <response code="200">Found conversation</response>
        [HttpGet]
        [Route("messages/update/{conversationId:guid}")]
        [Produces("application/json")]
        [ProducesResponseType(statusCode: 200, type: typeof(PageChatMessageResponseDTO))]
        public async Task UpdateMessagesFromConversationAsync([FromRoute][Required]Guid? conversationId, [FromQuery][Required]ChatMessageFilterDTO filter, [FromQuery][Required]Pageable pageable)
        {
            // Despite its name this is a GET; filter and pageable are both bound from the query
            // string, so their property names must not collide.
            await _mediator.Send(new PassthroughOldApiRequest());
        }
    }
}
