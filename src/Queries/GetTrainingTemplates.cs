/*
 * Defines a paged query for training templates with optional sorting and filtering, and a
 * validator that checks only the paging values.
 */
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
/// Query do pobrania szablonów treningów
/// </summary>
public record GetTrainingTemplates(int Page, int PageSize, string? SortBy, 
    SortOrderDTO? SortOrder, IDictionary<string, IList<string>?>? Filter) : IQuery<Result<PagedPayloadDto<TrainingTemplateResponseDto>>>;

public class GetTrainingTemplatesValidator : AbstractValidator<GetTrainingTemplates>
{
    public GetTrainingTemplatesValidator()
    {
        // Page 0 passes and negatives fail, while PageSize must be at least 1, so PageSize 0 fails
        // with the invalid page size code.
        RuleFor(r => r.Page)
            .GreaterThanOrEqualTo(0)
            .WithErrorCode(ExceptionCode.InvalidPageNumber);

        RuleFor(r => r.PageSize)
            .GreaterThan(0)
            .WithErrorCode(ExceptionCode.InvalidPageSize);
    }
}
