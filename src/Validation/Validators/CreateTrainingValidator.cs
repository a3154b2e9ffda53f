/*
 * Rejects a training whose scheduled date is not strictly later than the current time, while an
 * unscheduled training with a null date passes.
 */
using WelreNo.CyleZo.API.Commands;
using WelreNo.CyleZo.API.Extensions;
using FluentValidation;

namespace WelreNo.CyleZo.API.Validation.Validators;

public sealed class CreateTrainingValidator : AbstractValidator<CreateTraining>
{
    public CreateTrainingValidator()
    {
        // The lambda reads DateTimeOffset.Now on each validation, so the cut-off moves with the
        // clock.
        RuleFor(x => x.ScheduledDate)
            .GreaterThan(_ => DateTimeOffset.Now)
            .When(x => x.ScheduledDate is not null)
            .WithFailureMessage(ValidationFailure.ScheduledDateInThePast);
    }
}
