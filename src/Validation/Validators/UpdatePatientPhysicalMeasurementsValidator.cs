/*
 * Validates both sides of a physical-measurement update with SideMeasurementsValidator, which
 * fails a missing side and checks the thigh length and the ankle and knee limits. Left and right
 * each get their own instance, but the two share its static sub-validators.
 */
using WelreNo.CyleZo.API.Commands;
using WelreNo.CyleZo.API.Extensions;
using FluentValidation;

namespace WelreNo.CyleZo.API.Validation.Validators;

public sealed class UpdatePatientPhysicalMeasurementsValidator : AbstractValidator<UpdatePatientPhysicalMeasurements>
{
    public UpdatePatientPhysicalMeasurementsValidator()
    {
        RuleFor(x => x.Measurements.Left)
            .SetValidator(new SideMeasurementsValidator<UpdatePatientPhysicalMeasurements>());

        RuleFor(x => x.Measurements.Right)
            .SetValidator(new SideMeasurementsValidator<UpdatePatientPhysicalMeasurements>());
    }
}
