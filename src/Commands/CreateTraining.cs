/*
 * Defines the command for creating a training from a template, specialist, patient and language,
 * plus a validator that checks the template and language ids.
 */
using WelreNo.CyleZo.API.DAO.Repositories.Interfaces;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Models;
using WelreNo.CyleZo.API.Utils;
using FluentResults;
using FluentValidation;
using Mediator;
using System.Transactions;

namespace WelreNo.CyleZo.API.Commands;

/// <summary>
/// Command do tworzenia treningu
/// </summary>
public record CreateTraining : ICommand<Result<TrainingResponseDto>>
{
    public int TemplateId { get; init; }
    public int SpecialistId { get; init; }
    public int PatientId { get; init; }
    public int? LanguageId { get; init; }
}

public class CreateTrainingValidator : AbstractValidator<CreateTraining>
{
    public CreateTrainingValidator()
    {
        // NotEmpty on an int fails only for 0, so a negative template id passes.
        RuleFor(r => r.TemplateId)
            .NotEmpty()
            .WithErrorCode(ExceptionCode.MissingTrainingTemplateId);

        // A null LanguageId fails here, while SpecialistId and PatientId have no rule at all.
        RuleFor(r => r.LanguageId)
            .NotEmpty()
            .WithErrorCode(ExceptionCode.MissingLanguageTemplateId);
    }
}
