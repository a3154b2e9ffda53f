/*
 * Defines a paged, sorted and filtered query for the patients of the logged-in specialist, with a
 * validator for the paging values.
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
/// Query do pobrania informacji o pacjentach zalogowanego specjalisty
/// </summary>
public record GetCurrentSpecialistPatients(int Page, int PageSize, string? SortBy,
    SortOrderDTO SortOrder, IDictionary<string, IList<string>?> Filters): IQuery<Result<PagedPayloadDto<PatientResponseDto>>>;

/// <summary>
/// SortBy, SortOrder and Filters have no rule, so any sort key or filter set reaches the handler as
/// given.
/// </summary>
public class GetCurrentSpecialistPatientsValidator : AbstractValidator<GetCurrentSpecialistPatients>
{
    public GetCurrentSpecialistPatientsValidator()
    {
        // Page 0 is accepted and only negatives fail; PageSize must be at least 1.
        RuleFor(r => r.Page)
            .GreaterThanOrEqualTo(0)
            .WithErrorCode(ExceptionCode.InvalidPageNumber);

        RuleFor(r => r.PageSize)
            .GreaterThan(0)
            .WithErrorCode(ExceptionCode.InvalidPageSize);
    }
}
