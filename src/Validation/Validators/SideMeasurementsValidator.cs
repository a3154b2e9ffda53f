/*
 * Validates one body side's measurements: an optional thigh length that must lie between 0.30 and
 * 0.49 inclusive, plus the ankle and knee joints with their own angle limits. A null side fails
 * outright. All sub-validators are static, built once per T, and shared by every instance.
 */
using WelreNo.CyleZo.API.DTO.v0;
using FluentValidation;
using FluentValidation.Validators;

namespace WelreNo.CyleZo.API.Validation.Validators;

public sealed class SideMeasurementsValidator<T> : PropertyValidator<T, PatientPhysicalMeasurementsDTO.SideMeasurementsDTO>
{
    public override string Name { get; } = "SideMeasurementsValidator";

    private static readonly IComparer<double> Comparer;
    private static readonly IPropertyValidator<T, double?> ThighLengthNullValidator;
    private static readonly IPropertyValidator<T, double> ThighLengthValidator;
    private static readonly IPropertyValidator<T, PatientPhysicalMeasurementsDTO.SideMeasurementsDTO.JointMeasurementDTO> AnkleMeasurementValidator;
    private static readonly IPropertyValidator<T, PatientPhysicalMeasurementsDTO.SideMeasurementsDTO.JointMeasurementDTO> KneeMeasurementValidator;

    public override bool IsValid(ValidationContext<T> context, PatientPhysicalMeasurementsDTO.SideMeasurementsDTO value)
    {
        if (value is null)
        {
            context.AddFailure(context.PropertyPath, "Invalid side measurement. Value is null.");
            return false;
        }

        bool isValid = true;

        // Because || short-circuits, .Value is read only when a thigh length exists. Because &=
        // does not, the ankle and knee checks still run when this check fails. Example: 0.30 and
        // 0.49 pass, while 0.50 fails.
        isValid &= 
            ThighLengthNullValidator.IsValid(context, value.ThighLength) ||
            ThighLengthValidator.IsValid(context, value.ThighLength!.Value);

        isValid &= AnkleMeasurementValidator.IsValid(context, value.Ankle);
        isValid &= KneeMeasurementValidator.IsValid(context, value.Knee);

        return isValid;
    }

    static SideMeasurementsValidator()
    {
        Comparer = new ThighLengthComparer();
        ThighLengthNullValidator = new NullValidator<T, double?>();
        ThighLengthValidator = new InclusiveBetweenValidator<T, double>(0.30, 0.49, Comparer);
        AnkleMeasurementValidator = new JointMeasurementValidator<T>(-45.0, 25.0);
        KneeMeasurementValidator = new JointMeasurementValidator<T>(-10.0, 120.0);
    }

    /// <summary>
    /// Uses plain double ordering through CompareTo, under which NaN sorts below every number and
    /// so fails the lower bound.
    /// </summary>
    private class ThighLengthComparer : IComparer<double>
    {
        public int Compare(double x, double y)
        {
            return x.CompareTo(y);
        }
    }
}
