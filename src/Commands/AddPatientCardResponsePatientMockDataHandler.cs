/*
 * Looks up the measurements and treatment area for the requested patient id. When either exists,
 * it registers a callback on the current HTTP context that copies both onto a
 * SpecialistPatientCardResponseDTO. Both lookups happen when Handle runs, and the callback only
 * assigns the values it captured. The result is success on every path.
 */
using WelreNo.CyleZo.API.DTO.v0;
using WelreNo.CyleZo.API.Extensions;
using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Mocks;
using FluentResults;
using Microsoft.AspNetCore.Http;

namespace WelreNo.CyleZo.API.Commands;

public sealed class AddPatientCardResponsePatientMockDataHandler : ICommandHandler<AddPatientCardResponsePatientMockData>
{
    private readonly IPatientPhysicalMeasurementsRepository _patientPhysicalMeasurementsRepository;
    private readonly IPatientTreatmentAreaRepository _patientTreatmentAreaRepository;
    private readonly IHttpContextAccessor _httpContextAccessor;

    public AddPatientCardResponsePatientMockDataHandler(
        IPatientPhysicalMeasurementsRepository patientPhysicalMeasurementsRepository,
        IPatientTreatmentAreaRepository patientTreatmentAreaRepository,
        IHttpContextAccessor httpContextAccessor)
    {
        // Both repositories are required, while the HTTP context accessor is stored without a null
        // check.
        _patientPhysicalMeasurementsRepository = patientPhysicalMeasurementsRepository ?? throw new ArgumentNullException(nameof(patientPhysicalMeasurementsRepository));
        _patientTreatmentAreaRepository = patientTreatmentAreaRepository ?? throw new ArgumentNullException(nameof(patientTreatmentAreaRepository));
        _httpContextAccessor = httpContextAccessor;
    }

    public ValueTask<Result> Handle(AddPatientCardResponsePatientMockData request, CancellationToken cancellationToken)
    {
        var msr = _patientPhysicalMeasurementsRepository.Get(request.Id);
        var ta = _patientTreatmentAreaRepository.Get(request.Id);
        // When nothing is found, no callback is registered; when only one is found, the other
        // property is still overwritten with null.
        if (msr == null && ta == null)
        {
            return ValueTask.FromResult(Result.Ok());
        }

        _httpContextAccessor.HttpContext.AddMockValue<SpecialistPatientCardResponseDTO>(x =>
        {
            x.Measurements = msr;
            x.TreatmentArea = ta;
        });

        return ValueTask.FromResult(Result.Ok());
    }
}
