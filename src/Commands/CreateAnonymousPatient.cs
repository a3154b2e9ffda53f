/*
 * Defines the command for creating a patient from only a user name and an optional invitation
 * code, plus a FluentValidation validator for it. The validator requires userName and leaves
 * invitationCode unchecked.
 */
using Application.Patients;
using AutoMapper;
using CyleZo.Api.DTO.v1;
using WelreNo.CyleZo.API.DAO.Repositories.Interfaces;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Mapper.Interfaces;
using WelreNo.CyleZo.API.Models;
using WelreNo.CyleZo.API.Utils;
using FluentResults;
using FluentValidation;
using Mediator;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using System.Transactions;
using static WelreNo.CyleZo.API.Internal.Passwords;

namespace WelreNo.CyleZo.API.Commands;

/// <summary>
/// Command służący do utworzenia nowego obiektu na podstawie danych przekazanych w requescie
/// </summary>
public record CreateAnonymousPatient(string userName, string? invitationCode) : ICommand<Result<PatientInfoResponseDto>>;

public class CreateAnonymousPatientValidator : AbstractValidator<CreateAnonymousPatient>
{
    public CreateAnonymousPatientValidator()
    {
        // NotEmpty rejects null, an empty string and whitespace only, so a user name of "  " fails
        // with the missing user name code.
        RuleFor(r => r.userName)
            .NotEmpty()
            .WithErrorCode(ExceptionCode.MissingPatieentUserName);
    }
}
