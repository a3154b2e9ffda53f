/*
 * Defines a paged, sorted and filtered query for the patients assigned to a facility, and a
 * validator that checks the facility id and the paging values.
 */
using AutoMapper;
using CyleZo.Api.DTO.v1;
using WelreNo.CyleZo.API.DAO.Repositories.Interfaces;
using WelreNo.CyleZo.API.DTO.v1;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Models;
using WelreNo.CyleZo.API.Utils;
using FluentResults;
using FluentValidation;
using Mediator;

namespace WelreNo.CyleZo.API.Queries;

/// <summary>
/// Query do pobrania informacji o pacjentach przypisanych do obiektu
/// </summary>
public record GetFacilityPatients(int FacilityId, int Page, int PageSize, string? SortBy,
    SortOrderDTO SortOrder, IDictionary<string, IList<string>?> Filters) : IQuery<Result<PagedPayloadDto<FacilityPatientInfoPartialResponseDto>>>;

public class GetFacilityPatientsValidator : AbstractValidator<GetFacilityPatients>
{
    public GetFacilityPatientsValidator()
    {
        // On an int, NotEmpty fails only for 0, so a negative FacilityId passes.
        RuleFor(r => r.FacilityId)
            .NotEmpty()
            .WithErrorCode(ExceptionCode.MissingFacilityId);

        // Page may be 0, but PageSize must be 1 or more, so PageSize 0 fails with the invalid page
        // size code.
        RuleFor(r => r.Page)
            .GreaterThanOrEqualTo(0)
            .WithErrorCode(ExceptionCode.InvalidPageNumber);

        RuleFor(r => r.PageSize)
            .GreaterThan(0)
            .WithErrorCode(ExceptionCode.InvalidPageSize);
    }
}
