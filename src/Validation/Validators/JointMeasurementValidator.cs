/*
 * Validates one joint's goal, passive and active range of motion against the angle limits given to
 * the constructor. Each non-null ROM is passed to a JointRomValidator built with those same
 * limits. A null measurement fails, but a null ROM inside it passes.
 */
using WelreNo.CyleZo.API.DTO.v0;
using FluentValidation;
using FluentValidation.Validators;

namespace WelreNo.CyleZo.API.Validation.Validators;

public sealed class JointMeasurementValidator<T> : PropertyValidator<T, PatientPhysicalMeasurementsDTO.SideMeasurementsDTO.JointMeasurementDTO>
{
    public override string Name { get; } = "JointMeasurementValidator";

    /// <summary>
    /// This is shared by every instance for the same T. NullValidator reports true for a null ROM,
    /// which is how a missing ROM is treated as allowed.
    /// </summary>
    private static readonly IPropertyValidator<T, PatientPhysicalMeasurementsDTO.SideMeasurementsDTO.JointRomDTO> RomNullValidator;
    private readonly JointRomValidator<T> _jointRomValidator;

    public JointMeasurementValidator(double minimum, double maximum)
    {
        _jointRomValidator = new JointRomValidator<T>(minimum, maximum);
    }

    public override bool IsValid(ValidationContext<T> context, PatientPhysicalMeasurementsDTO.SideMeasurementsDTO.JointMeasurementDTO value)
    {
        if (value is null)
        {
            context.AddFailure(context.PropertyPath, "Invalid joint measurement. Value is null.");
            return false;
        }

        bool isValid = true;

        // Because &= does not short-circuit, all three ROMs are checked and each adds its own
        // failures. Because || does short-circuit, the range check runs only for non-null ROMs.
        // Example with ankle limits -45..25: a null GoalRom passes, but a PassiveRom with Min -50
        // fails.
        isValid &= RomNullValidator.IsValid(context, value.GoalRom) || _jointRomValidator.IsValid(context, value.GoalRom);
        isValid &= RomNullValidator.IsValid(context, value.PassiveRom) || _jointRomValidator.IsValid(context, value.PassiveRom);
        isValid &= RomNullValidator.IsValid(context, value.ActiveRom) || _jointRomValidator.IsValid(context, value.ActiveRom);

        return isValid;
    }

    static JointMeasurementValidator()
    {
        RomNullValidator = new NullValidator<T, PatientPhysicalMeasurementsDTO.SideMeasurementsDTO.JointRomDTO>();
    }
}
