/*
 * Defines the command that updates an existing facility's name, identification number, address,
 * owner password and facility number, and the validator that checks its id and owner password.
 * Only Id and OwnerPassword have rules; the other fields may be null and go unchecked.
 */
using Application.Facilities;
using CyleZo.Api.DTO.v1;
using WelreNo.CyleZo.API.DAO.Repositories.Interfaces;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Mapper.Interfaces;
using WelreNo.CyleZo.API.Models;
using WelreNo.CyleZo.API.Utils;
using FluentResults;
using FluentValidation;
using Mediator;
using System.Transactions;
using static WelreNo.CyleZo.API.Internal.Passwords;

namespace WelreNo.CyleZo.API.Commands;

/// <summary>
/// Command służący do zaktualizowania istniejącego obiektu o podane dane
/// </summary>
public record UpdateFacility(
    int Id,
    string? Name, 
    string? IdentificationNumber, 
    AddressDTO? Address, 
    string? OwnerPassword,
    int? facilityNo): ICommand<Result<FacilityInfoResponseDto>>;

public class UpdateFacilityValidator : AbstractValidator<UpdateFacility>
{
    public UpdateFacilityValidator()
    {
        RuleFor(r => r.Id)
            .GreaterThan(0)
            .WithErrorCode(ExceptionCode.InvalidFacilityId);

        // The owner password is required on every update even though its type is nullable.
        RuleFor(r => r.OwnerPassword)
            .NotEmpty()
            .WithErrorCode(ExceptionCode.MissingFacilityPassword);

        // The null guards keep a null password from adding length and character errors on top of
        // the missing password code.
        RuleFor(r => r.OwnerPassword)
            .Length(MinLength, MaxLength)
            .When(r => r.OwnerPassword is not null)
            .WithErrorCode(ExceptionCode.FacilityPasswordLength);

        RuleFor(r => r.OwnerPassword)
            .Matches(AcceptedCharacters)
            .When(r => r.OwnerPassword is not null)
            .WithErrorCode(ExceptionCode.FacilityPasswordAcceptedCharactersOnly);
    }
}
