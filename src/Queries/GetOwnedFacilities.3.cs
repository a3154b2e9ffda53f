/*
 * Query message carrying only paging input; its declared result is one paged payload of facility
 * info DTOs.
 */
using FluentResults;
using WelreNo.CyleZo.API.DTO.v1;
using WelreNo.CyleZo.API.DTO.v1.Common;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Messaging;

namespace WelreNo.CyleZo.API.Queries;

public sealed record GetOwnedFacilities(PageableDto Pageable) : IQuery<PagedPayloadDto<FacilityInfoResponseDto>>;
