/*
 * Query for one page of a user profile's trainings, paged by PageableDto, returning
 * PagedPayloadDto of TrainingResponseDto.
 */
using WelreNo.CyleZo.API.DTO.v1;
using WelreNo.CyleZo.API.DTO.v1.Common;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Messaging;

namespace WelreNo.CyleZo.API.Queries;

public sealed record GetRecentTrainings(Guid UserProfileId, PageableDto Pageable)
    : IQuery<PagedPayloadDto<TrainingResponseDto>>;
