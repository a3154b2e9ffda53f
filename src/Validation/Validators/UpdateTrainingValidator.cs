/*
 * Rejects an update whose template id, comment and data are all null. Each rule runs only when the
 * other two are null, so all three fail together with the same message. Setting any one value
 * passes.
 */
using WelreNo.CyleZo.API.Commands;
using WelreNo.CyleZo.API.Extensions;
using FluentValidation;

namespace WelreNo.CyleZo.API.Validation.Validators;

public class UpdateTrainingValidator : AbstractValidator<UpdateTraining>
{
    public UpdateTrainingValidator()
    {
        RuleFor(x => x.TrainingTemplateId).NotNull().When(x => x.Comment is null && x.Data is null)
            .WithFailureMessage(ValidationFailure.MissingUpdateData);

        RuleFor(x => x.Comment).NotNull().When(x => x.TrainingTemplateId is null && x.Data is null)
            .WithFailureMessage(ValidationFailure.MissingUpdateData);

        RuleFor(x => x.Data).NotNull().When(x => x.TrainingTemplateId is null && x.Comment is null)
            .WithFailureMessage(ValidationFailure.MissingUpdateData);
    }
}
