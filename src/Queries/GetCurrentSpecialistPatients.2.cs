/*
 * Describes a query for one filtered page of patients at a facility, answered with a paged payload
 * of patient responses.
 */
using WelreNo.CyleZo.API.DTO.v1;
using WelreNo.CyleZo.API.DTO.v1.Common;
using WelreNo.CyleZo.API.DTO.v1.Filters;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Messaging;

namespace WelreNo.CyleZo.API.Queries;

public sealed record GetCurrentSpecialistPatients(Guid FacilityId, PageableDto Pageable, PatientsFilterDto Filter)
	: IQuery<PagedPayloadDto<PatientResponseDto>>;
