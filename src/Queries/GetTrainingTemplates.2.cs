/*
 * Declares an immutable query message carrying paging settings and a training-template filter,
 * typed through IQuery to yield a paged payload of template responses.
 */
using WelreNo.CyleZo.API.DTO.v1;
using WelreNo.CyleZo.API.DTO.v1.Common;
using WelreNo.CyleZo.API.DTO.v1.Filters;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Messaging;

namespace WelreNo.CyleZo.API.Queries;

public sealed record GetTrainingTemplates(PageableDto Pageable, TrainingTemplateFilterDto Filter) : IQuery<PagedPayloadDto<TrainingTemplateResponseDto>>;
