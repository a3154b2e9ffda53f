/*
 * Defines the query for one facility's information by an optional id, with a validator that
 * requires the id.
 */
using CyleZo.Api.DTO.v1;
using WelreNo.CyleZo.API.DAO.Repositories.Interfaces;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Models;
using WelreNo.CyleZo.API.Utils;
using FluentResults;
using FluentValidation;
using Mediator;

namespace WelreNo.CyleZo.API.Queries;

/// <summary>
/// Query do zwrócenia informacji o obiekcie znajdującym się w ID
/// </summary>
public record GetFacility(int? Id) : IQuery<Result<FacilityInfoResponseDto>>;

public class GetFacilityValidator : AbstractValidator<GetFacility>
{
    public GetFacilityValidator()
    {
        // NotEmpty fails a null Id with the missing facility id code.
        RuleFor(r => r.Id)
            .NotEmpty()
            .WithErrorCode(ExceptionCode.MissingFacilityId);
    }
}
