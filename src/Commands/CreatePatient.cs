/*
 * Defines the command carrying a new patient's details and the FluentValidation rules it must
 * pass. FluentValidation runs every rule by default, so one request can collect several error
 * codes at once. The length, character and email patterns come from the statically imported
 * Passwords members.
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
using System.Runtime.CompilerServices;
using System.Transactions;
using static WelreNo.CyleZo.API.Internal.Passwords;

namespace WelreNo.CyleZo.API.Commands;

/// <summary>
/// Command służący do utworzenia nowego obiektu na podstawie danych przekazanych w requescie
/// </summary>
public record CreatePatient(
    string FirstName, 
    string LastName, 
    string? Password, 
    string? PasswordConfirmation, 
    string? IdentificationNumber, 
    string? EmailAdress, 
    int FacilityId,
    string? CreationIP): ICommand<Result<PatientInfoResponseDto>>;

public class CreatePatientValidator : AbstractValidator<CreatePatient>
{
    public CreatePatientValidator()
    {
        RuleFor(r => r.FirstName)
            .NotEmpty()
            .WithErrorCode(ExceptionCode.MissingPatientFirstName);

        RuleFor(r => r.LastName)
            .NotEmpty()
            .WithErrorCode(ExceptionCode.MissingPatientLastName);

        // NotEmpty makes IdentificationNumber required even though its type is nullable.
        RuleFor(r => r.IdentificationNumber)
            .NotEmpty()
            .WithErrorCode(ExceptionCode.MissingPatientIdNumber);

        RuleFor(r => r.EmailAdress)
            .NotEmpty()
            .WithErrorCode(ExceptionCode.MissingPatientEmail);

        // With the null guard, a null email reports only the missing email code instead of also
        // failing the pattern.
        RuleFor(r => r.EmailAdress)
            .Matches(EmailRegex)
            .When(r => r.EmailAdress is not null)
            .WithErrorCode(ExceptionCode.PatientEmailIsNotValid);

        RuleFor(r => r.Password)
            .NotEmpty()
            .WithErrorCode(ExceptionCode.MissingPatientPassword);

        // Example: Password "abc12" with confirmation "abc13" fails here with the mismatch code,
        // while a null password skips this check and reports only the missing password code.
        RuleFor(r => r.Password)
            .Equal(r => r.PasswordConfirmation)
            .When(r => r.Password is not null)
            .WithErrorCode(ExceptionCode.PatientPasswordAndConfirmationDoNotMatch);

        RuleFor(r => r.Password)
            .Length(MinLength, MaxLength)
            .When(r => r.Password is not null)
            .WithErrorCode(ExceptionCode.PatientPasswordLength);

        RuleFor(r => r.Password)
            .Matches(AcceptedCharacters)
            .When(r => r.Password is not null)
            .WithErrorCode(ExceptionCode.PatientPasswordAcceptedCharactersOnly);

        // GreaterThan(0) rejects zero and negative ids alike; CreationIP is the one field with no
        // rule.
        RuleFor(r => r.FacilityId)
            .GreaterThan(0)
            .WithErrorCode(ExceptionCode.InvalidFacilityId);
    }
}
