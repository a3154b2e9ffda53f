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
/// Command do aktualizacji treningu
/// </summary>
public record UpdateTraining : ICommand<Result<TrainingResponseDto>>
{
    /// <summary>
    /// The same shape and rules as CreateTraining; the record itself carries no training id.
    /// </summary>
    public int TemplateId { get; init; }
    public int SpecialistId { get; init; }
    public int PatientId { get; init; }
    public int? LanguageId { get; init; }
}

public class UpdateTrainingValidator : AbstractValidator<UpdateTraining>
{
    public UpdateTrainingValidator()
    {
        // Only 0 is rejected here; negative template ids pass.
        RuleFor(r => r.TemplateId)
            .NotEmpty()
            .WithErrorCode(ExceptionCode.MissingTrainingTemplateId);

        // Null or 0 fails with MissingLanguageTemplateId.
        RuleFor(r => r.LanguageId)
            .NotEmpty()
            .WithErrorCode(ExceptionCode.MissingLanguageTemplateId);
    }
}
