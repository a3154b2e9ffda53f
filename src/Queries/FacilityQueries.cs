/*
 * Declares sealed positional records that serve as facility query messages, each keyed by a
 * facility Guid and tagged through IQuery with its response type.
 */
using WelreNo.CyleZo.API.DTO.v1;
using WelreNo.CyleZo.API.DTO.v1.Common;
using WelreNo.CyleZo.API.DTO.v1.Request;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Messaging;
using FluentResults;

namespace WelreNo.CyleZo.API.Queries;

public sealed record GetFacility(Guid FacilityId) : IQuery<FacilityInfoResponseDto>;

/// <summary>
/// Unlike V1, this declares its result as plain object.
/// </summary>
public sealed record GetFacilityNameV0(Guid FacilityId) : IQuery<object>;

public sealed record GetFacilityNameV1(Guid FacilityId) : IQuery<FacilityNameResponseDto>;

/// <summary>
/// Adds paging and filter DTOs alongside the facility id.
/// </summary>
public sealed record GetFacilityPatients(
    Guid FacilityId,
    PageableDto Pageable,
    FacilityPatientsFilterRequestDto Filter
) : IQuery<PagedPayloadDto<FacilityPatientInfoPartialResponseDto>>;
