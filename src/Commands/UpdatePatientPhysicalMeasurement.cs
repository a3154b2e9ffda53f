using CyleZo.Api.DTO.v1;
using WelreNo.CyleZo.API.DAO.Repositories.Interfaces;
using WelreNo.CyleZo.API.Models;
using WelreNo.CyleZo.API.Utils;
using FluentResults;
using FluentValidation;
using Mediator;
using System.Numerics;

namespace WelreNo.CyleZo.API.Commands;

/// <summary>
/// Command służący do aktualizacji danych przypisanych do modelu PatientPhysicalMeasurements
/// </summary>
public record UpdatePatientPhysicalMeasurements(int PatientId, DateTime? SetDate, double? Height, double? Weight, 
    double? BasalMetabolismRate, int? SmmRankId, float? VisceralFatLevel, float? PercentBodyFat, float? PercentSkeletalMuscle,
    float? Whr, float? BodyFatInKg, float? FatFreeBodyWeightInKg, float? SkeletalMuscleMassInKg, float? BmiInKgPerMeterSquared) : ICommand<Result<UpdatePatientPhysicalMeasurementsResponse>>;

public class UpdatePatientPhysicalMeasurementsValidator : AbstractValidator<UpdatePatientPhysicalMeasurements>
{
    public UpdatePatientPhysicalMeasurementsValidator()
    {
        // Only 0 counts as empty; negative ids pass.
        RuleFor(r => r.PatientId)
            .NotEmpty()
            .WithErrorCode(ExceptionCode.MissingPatientId);

        // A null SetDate fails, and so does default(DateTime), because NotEmpty treats the default
        // value as empty.
        RuleFor(r => r.SetDate)
            .NotEmpty()
            .WithErrorCode(ExceptionCode.MissingSetDate);
    }
}
