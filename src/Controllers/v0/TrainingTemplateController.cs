/*
 * Serves the version 0 training-template endpoints under /training-templates: listing and
 * filtering templates, reading lookup lists, managing favorites, and creating, archiving or
 * re-imaging custom templates. Every action binds whatever input it declares and then awaits a new
 * PassthroughOldApiRequest through the mediator held in a readonly field, which is the only state
 * the actions share. None of the actions returns a value itself, and the ProducesResponseType
 * attributes only document the expected responses.
 */
using System.ComponentModel.DataAnnotations;
using Asp.Versioning;
using WelreNo.CyleZo.API.Commands;
using WelreNo.CyleZo.API.DTO.v0;
using Mediator;
using Microsoft.AspNetCore.Mvc;

namespace WelreNo.CyleZo.API.Controllers.v0
{
    /// <summary>
    /// Templates managing
    /// </summary>
    [ApiController]
    [ApiVersion("0")]
    [Route("/training-templates")]
    public class TrainingTemplateController : ControllerBase
    {
        /// <summary>
        /// Set once by the constructor; ASP.NET Core builds controllers per request by default, so
        /// this lives for a single request.
        /// </summary>
        private readonly IMediator _mediator;

        public TrainingTemplateController(IMediator mediator)
        {
            // A null mediator is rejected at activation rather than surfacing as a
            // NullReferenceException in an action.
            _mediator = mediator ?? throw new ArgumentNullException(nameof(mediator));
        }

        /// <summary>
        /// Add favorite
        /// </summary>
        [HttpPatch]
        [Route("favorite/add")]
        [Consumes("application/json")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(void), 200)]
        public async Task AddFavorite([FromBody] FavoriteTrainingTemplateManagingDTO body)
        {
            // favorite/add and favorite/remove are literal two-segment paths, so they never match
            // the single-GUID PATCH used by ArchiveCustomTrainingTemplate.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Archive custom training
        /// </summary>
        [HttpPatch]
        [Route("{trainingTemplateId:guid}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(void), 200)]
        public async Task ArchiveCustomTrainingTemplate([FromRoute][Required] Guid? trainingTemplateId)
        {
            // Non-GUID segments fail the :guid constraint and do not reach this action at all.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Create new custom training
        /// </summary>
        [HttpPost]
        [Consumes("application/json")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(TrainingTemplateResponseDTO), 200)]
        public async Task CreateCustomTrainingTemplate([FromBody] CustomTrainingTemplateCreateDTO body)
        {
            // Shares the bare /training-templates path with GetAll; POST comes here and GET goes
            // there.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Get all training templates
        /// </summary>
        [HttpGet]
        [Produces("application/json")]
        [ProducesResponseType(typeof(PageTrainingTemplateResponseDTO), 200)]
        public async Task GetAll([FromQuery][Required] Pageable pageable, [FromQuery][Required] TrainingTemplateFiltersDTO trainingTemplateFiltersDTO)
        {
            // With no Route attribute, this action answers GET on the controller path itself. Both
            // Pageable and TrainingTemplateFiltersDTO are bound from the same query string, each
            // filling the properties whose keys it recognises.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Get body part list
        /// </summary>
        [HttpGet]
        [Route("body-parts")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(List<BodyPartResponseDTO>), 200)]
        public async Task GetBodyParts()
        {
            // Takes no input, like GetFilters, GetIcd10Diagnosis, GetPackages and
            // GetTrainingTypes, so model validation has nothing to reject once the route matches.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Get paged list of trainings templates marked as favourite
        /// </summary>
        [HttpGet]
        [Route("favorite")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(PageTrainingTemplateResponseDTO), 200)]
        public async Task GetFavorites([FromQuery][Required] Pageable pageable, [FromQuery][Required] TrainingTemplateFiltersDTO trainingTemplateFiltersDTO)
        {
            // Binds the same pair of query objects as GetAll, under the literal favorite segment.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Get training template filters
        /// </summary>
        [HttpGet]
        [Route("filters")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(TrainingTemplateFiltersResponseDTO), 200)]
        public async Task GetFilters()
        {
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Get icd10 diagnosis list
        /// </summary>
        [HttpGet]
        [Route("icd10-diagnosis")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(List<Icd10DiagnoseResponseDTO>), 200)]
        public async Task GetIcd10Diagnosis()
        {
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Get packages list
        /// </summary>
        [HttpGet]
        [Route("packages")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(List<ClassificationPackageResponseDTO>), 200)]
        public async Task GetPackages()
        {
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Get training type list
        /// </summary>
        [HttpGet]
        [Route("training-types")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(List<TrainingTypeResponseDTO>), 200)]
        public async Task GetTrainingTypes()
        {
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Remove favorite
        /// </summary>
        [HttpPatch]
        [Route("favorite/remove")]
        [Consumes("application/json")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(void), 200)]
        public async Task RemoveFromFavorites([FromBody] FavoriteTrainingTemplateManagingDTO body)
        {
            // Uses the same FavoriteTrainingTemplateManagingDTO body shape as AddFavorite; only
            // the literal path segment tells them apart.
            await _mediator.Send(new PassthroughOldApiRequest());
        }

        /// <summary>
        /// Update custom template image
        /// </summary>
        [HttpPatch]
        [Route("{trainingTemplate:guid}/image")]
        [Consumes("application/json")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(ImagePathResponseDTO), 200)]
        public async Task UpdateCustomTrainingTemplateImage([FromBody] IdImageBody body, [FromRoute][Required] Guid? trainingTemplate)
        {
            // The route token is named trainingTemplate, and binding matches it to this parameter
            // by name; renaming one without the other would leave the parameter unbound, and
            // [Required] would then answer 400.
            await _mediator.Send(new PassthroughOldApiRequest());
        }
    }
}
