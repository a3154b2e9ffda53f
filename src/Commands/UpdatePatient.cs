/*
 * Defines the command that updates an existing patient's details and the validator that checks
 * them. The rules match those for creating a patient plus a positive Id, except that the password
 * confirmation check has no null guard. Every rule runs, so one request can return several error
 * codes.
 */
using Application.Patients;
using CyleZo.Api.DTO.v1;
using WelreNo.CyleZo.API.DAO.Repositories.Interfaces;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Mapper.Interfaces;
using WelreNo.CyleZo.API.Models;
using WelreNo.CyleZo.API.Utils;
using FluentResults;
using FluentValidation;
using Mediator;
using System.Reflection.Metadata;
using System.Runtime.CompilerServices;
using System.Transactions;
using static WelreNo.CyleZo.API.Internal.Passwords;

namespace WelreNo.CyleZo.API.Commands;

/// <summary>
/// Command służący do aktualizacji istniejącego obiektu na podstawie danych przekazanych w requescie
/// </summary>
public record UpdatePatient(
    int Id,
    string FirstName,
    string LastName,
    string? Password,
    string? PasswordConfirmation,
    string? IdentificationNumber,
    string? EmailAdress,
    int FacilityId) : ICommand<Result<FacilityPatientInfoResponseDto>>;

public class UpdatePatientValidator : AbstractValidator<UpdatePatient>
{
    public UpdatePatientValidator()
    {
        RuleFor(r => r.Id)
            .GreaterThan(0)
            .WithErrorCode(ExceptionCode.InvalidPatientId);

        RuleFor(r => r.FirstName)
            .NotEmpty()
            .WithErrorCode(ExceptionCode.MissingPatientFirstName);

        RuleFor(r => r.LastName)
            .NotEmpty()
            .WithErrorCode(ExceptionCode.MissingPatientLastName);

        RuleFor(r => r.IdentificationNumber)
            .NotEmpty()
            .WithErrorCode(ExceptionCode.MissingPatientIdNumber);

        RuleFor(r => r.EmailAdress)
            .NotEmpty()
            .WithErrorCode(ExceptionCode.MissingPatientEmail);

        // A null email skips the pattern and reports only the missing email code.
        RuleFor(r => r.EmailAdress)
            .Matches(EmailRegex)
            .When(r => r.EmailAdress is not null)
            .WithErrorCode(ExceptionCode.PatientEmailIsNotValid);

        // A request with a null password is rejected, so every update must carry a password.
        RuleFor(r => r.Password)
            .NotEmpty()
            .WithErrorCode(ExceptionCode.MissingPatientPassword);

        // Without a null guard this also runs for a null password: null with confirmation "abc"
        // fails, while null with null passes and leaves only the missing password code.
        RuleFor(r => r.Password)
            .Equal(r => r.PasswordConfirmation)
            .WithErrorCode(ExceptionCode.PatientPasswordAndConfirmationDoNotMatch);

        RuleFor(r => r.Password)
            .Length(MinLength, MaxLength)
            .When(r => r.Password is not null)
            .WithErrorCode(ExceptionCode.PatientPasswordLength);

        RuleFor(r => r.Password)
            .Matches(AcceptedCharacters)
            .When(r => r.Password is not null)
            .WithErrorCode(ExceptionCode.PatientPasswordAcceptedCharactersOnly);

        // FacilityId must be positive, so 0 fails with the invalid facility code.
        RuleFor(r => r.FacilityId)
            .GreaterThan(0)
            .WithErrorCode(ExceptionCode.InvalidFacilityId);
    }
}
