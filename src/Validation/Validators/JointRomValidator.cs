/*
 * Checks a single range of motion against fixed limits. Min may not fall below the minimum, Max
 * may not exceed the maximum, and Min may not be greater than Max. A null Min or Max skips every
 * check that involves it, so a ROM with both bounds null is valid.
 */
using WelreNo.CyleZo.API.DTO.v0;
using FluentValidation;
using FluentValidation.Validators;

namespace WelreNo.CyleZo.API.Validation.Validators;

public sealed class JointRomValidator<T> : PropertyValidator<T, PatientPhysicalMeasurementsDTO.SideMeasurementsDTO.JointRomDTO>
{
    public override string Name { get; } = "JointRomValidator";

    private readonly double _minimum;
    private readonly double _maximum;

    public JointRomValidator(double minimum, double maximum)
    {
        _minimum = minimum;
        _maximum = maximum;
    }

    public override bool IsValid(ValidationContext<T> context, PatientPhysicalMeasurementsDTO.SideMeasurementsDTO.JointRomDTO value)
    {
        if (value is null)
        {
            context.AddFailure(context.PropertyPath, "Invalid joint ROM. Value is null.");
            return false;
        }

        bool isMinValid = true;
        bool isMaxValid = true;

        // All three checks always run and each adds its own message, so one ROM can report up to
        // three failures.
        if (value.Min is not null && value.Min < _minimum)
        {
            isMinValid = false;
            context.AddFailure(context.PropertyPath, $"Invalid minimal joint ROM. Value {value.Min} is less than {_minimum}.");
        }

        if (value.Max is not null && value.Max > _maximum)
        {
            isMaxValid = false;
            context.AddFailure(context.PropertyPath, $"Invalid maximal joint ROM. Value {value.Max} is greater than {_maximum}.");
        }

        bool isRangeValid = true;

        // This check runs only when both bounds are present. Example with knee limits -10..120:
        // Min 100 and Max 90 pass both limit checks but fail here.
        if (value is { Min: not null, Max: not null})
        {
            if (value.Min > value.Max)
            {
                isRangeValid = false;
                context.AddFailure(context.PropertyPath, $"Invalid joint ROM. Minimum ({value.Min}) is greater than maximum ({value.Max}).");
            }
        }

        return isMinValid && isMaxValid && isRangeValid;
    }
}
