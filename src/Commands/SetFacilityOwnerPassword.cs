/*
 * Defines the command that sets a facility owner's password from a new value and its confirmation,
 * and the validator that applies the shared password length and character rules to it.
 */
using CyleZo.Api.DTO.v1;
using WelreNo.CyleZo.API.DAO.Repositories.Interfaces;
using WelreNo.CyleZo.API.Models;
using WelreNo.CyleZo.API.Utils;
using FluentResults;
using FluentValidation;
using Mediator;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Options;
using System.Transactions;
using static WelreNo.CyleZo.API.Internal.Passwords;

namespace WelreNo.CyleZo.API.Commands;
public record SetFacilityOwnerPassword(string NewFacilityPassword, string NewFacilityPasswordConfirmation) : ICommand<Result>;

public class SetFacilityOwnerPasswordValidator : AbstractValidator<SetFacilityOwnerPassword>
{
    public SetFacilityOwnerPasswordValidator()
    {
        RuleFor(r => r.NewFacilityPassword)
            .NotEmpty()
            .WithErrorCode(ExceptionCode.SetFacilityPasswordNewPasswordEmptyOrNull);

        // None of these rules has a null guard, so a null password meets this check as well as
        // NotEmpty and fails it whenever the confirmation is non-null, while Length and Matches
        // let null through.
        RuleFor(r => r.NewFacilityPassword)
            .Equal(r => r.NewFacilityPasswordConfirmation)
            .WithErrorCode(ExceptionCode.SetFacilityPasswordPasswordsMustMatch);

        RuleFor(r => r.NewFacilityPassword)
            .Length(MinLength, MaxLength)
            .WithErrorCode(ExceptionCode.PatientPasswordLength);

        RuleFor(r => r.NewFacilityPassword)
            .Matches(AcceptedCharacters)
            .WithErrorCode(ExceptionCode.PatientPasswordAcceptedCharactersOnly);


    }
}
