/*
 * Defines the query for a patient's treatment areas, returned as strings, by integer patient id,
 * and a validator that requires the id.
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
/// Query względem bazy danych do wyciągnięcia obszarów leczenia pacjenta
/// </summary>
public record GetPatientTreatmentAreas(int PatientId) : IQuery<Result<IEnumerable<string>>>;

public class GetPatientTreatmentAreasValidator : AbstractValidator<GetPatientTreatmentAreas>
{
    public GetPatientTreatmentAreasValidator()
    {
        // Only 0 fails NotEmpty here; negative ids pass.
        RuleFor(r => r.PatientId)
            .NotEmpty()
            .WithErrorCode(ExceptionCode.MissingPatientId);
    }
}
