/*
 * Defines the command to start a training by its integer id, and a validator requiring that id.
 */
using WelreNo.CyleZo.API.DAO.Repositories.Interfaces;
using WelreNo.CyleZo.API.Models;
using WelreNo.CyleZo.API.Utils;
using FluentResults;
using FluentValidation;
using Mediator;
using System.Transactions;

namespace WelreNo.CyleZo.API.Commands;

/// <summary>
/// Command do rozpoczynania treningu
/// </summary>
public record StartTraining : ICommand<Result>
{
    public int TrainingId {get; init; }
}

public class StartTrainingValidator : AbstractValidator<StartTraining>
{
    public StartTrainingValidator()
    {
        // NotEmpty on an int fails only for 0, so a negative id still passes.
        RuleFor(r => r.TrainingId)
            .NotEmpty()
            .WithErrorCode(ExceptionCode.MissingTrainingId);
    }
}
