using Application.Facilities;
using CyleZo.Api.DTO.v1;
using WelreNo.CyleZo.API.DAO.Repositories.Interfaces;
using WelreNo.CyleZo.API.Models;
using WelreNo.CyleZo.API.Utils;
using FluentResults;
using FluentValidation;
using Mediator;
using Microsoft.Extensions.Options;
using System.Net.Mail;
using System.Transactions;
using static WelreNo.CyleZo.API.Internal.Passwords;

namespace WelreNo.CyleZo.API.Commands;

/// <summary>
/// Command służący do utworzenia nowego obiektu na podstawie danych przekazanych w requescie
/// </summary>
public record CreateFacility(
    string Name,
    string? IdentificationNumber,
    AddressDTO? Address,
    string? OwnerPassword,
    int? facilityNo): ICommand<Result<CreateFacilityResult>>;

/// <summary>
/// Returned after creation; echoes the request fields together with the new Id.
/// </summary>
public record CreateFacilityResult(
    int Id,
    string? Name,
    string? IdentificationNumber,
    AddressDTO? Address,
    string? OwnerPassword);

public class CreateFacilityValidator : AbstractValidator<CreateFacility>
{
    public CreateFacilityValidator()
    {
        // Name is the only required descriptive field; IdentificationNumber and Address may be
        // null.
        RuleFor(r => r.Name)
            .NotEmpty()
            .WithErrorCode(ExceptionCode.MissingFacilityName);

        // Fails on null or blank; the two rules below are guarded by a null check so a missing
        // password yields only this error code.
        RuleFor(r => r.OwnerPassword)
            .NotEmpty()
            .WithErrorCode(ExceptionCode.MissingFacilityPassword);

        // MinLength and MaxLength come from the shared password rules, so facility and patient
        // passwords use the same bounds.
        RuleFor(r => r.OwnerPassword)
            .Length(MinLength, MaxLength)
            .When(r => r.OwnerPassword is not null)
            .WithErrorCode(ExceptionCode.FacilityPasswordLength);

        // The whole value must satisfy AcceptedCharacters; this rule is skipped when the password
        // is null.
        RuleFor(r => r.OwnerPassword)
            .Matches(AcceptedCharacters)
            .When(r => r.OwnerPassword is not null)
            .WithErrorCode(ExceptionCode.FacilityPasswordAcceptedCharactersOnly);
    }
}
