/*
 * Defines the query for a patient's physical measurements by integer patient id, and a validator
 * that requires the id.
 */
using WelreNo.CyleZo.API.DAO.Repositories.Interfaces;
using WelreNo.CyleZo.API.DTO.v0;
using WelreNo.CyleZo.API.Mapper.Interfaces;
using WelreNo.CyleZo.API.Utils;
using FluentResults;
using FluentValidation;
using Mediator;

namespace WelreNo.CyleZo.API.Queries;

/// <summary>
/// Query względem bazy danych do wyciągnięcia informacji o pomiarach pacjenta
/// </summary>
public record GetPatientPhysicalMeasurements(int PatientId) : IQuery<Result<PatientPhysicalMeasurementsDTO>>;

public class GetPatientPhysicalMeasurementsValidator : AbstractValidator<GetPatientPhysicalMeasurements>
{
    public GetPatientPhysicalMeasurementsValidator()
    {
        // NotEmpty on an int fails only for 0, so a negative PatientId passes.
        RuleFor(r => r.PatientId)
            .NotEmpty()
            .WithErrorCode(ExceptionCode.MissingPatientId);
    }
}
