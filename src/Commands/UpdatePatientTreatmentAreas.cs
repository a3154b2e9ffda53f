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
/// Command służący do aktualizacji obszarów leczenia przypisanych do pacjenta
/// </summary>
public record UpdatePatientTreatmentAreas(int PatientId, List<string>? TreatmentAreas) : ICommand<Result<UpdatePatientTreatmentAreasResponse>>;

/// <summary>
/// TreatmentAreas may be null or empty; only the patient id is checked.
/// </summary>
public class UpdatePatientTreatmentAreasValidator : AbstractValidator<UpdatePatientTreatmentAreas>
{
    public UpdatePatientTreatmentAreasValidator()
    {
        // An omitted PatientId binds to 0 and is rejected.
        RuleFor(r => r.PatientId)
            .NotEmpty()
            .WithErrorCode(ExceptionCode.MissingPatientId);
    }
}
