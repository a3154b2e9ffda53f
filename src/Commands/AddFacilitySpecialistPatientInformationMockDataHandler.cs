/*
 * Attaches patient measurement data to a FacilitySpecialistPatientInformationDTO through a
 * callback registered on the current HTTP context. When that callback runs, it first records a
 * link from the request's user profile id to the patient card id in the id cache. It then fills
 * the card's measurements from the repository. Handle itself returns success on every path.
 */
using WelreNo.CyleZo.API.DTO.v0;
using WelreNo.CyleZo.API.Extensions;
using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Mocks;
using FluentResults;
using Microsoft.AspNetCore.Http;

namespace WelreNo.CyleZo.API.Commands;

public sealed class AddFacilitySpecialistPatientInformationMockDataHandler : ICommandHandler<AddFacilitySpecialistPatientInformationMockData>
{
    private readonly IPatientPhysicalMeasurementsRepository _patientPhysicalMeasurementsRepository;
    private readonly IUserProfileIdCache _userProfileIdConverter;
    private readonly IHttpContextAccessor _httpContextAccessor;

    public AddFacilitySpecialistPatientInformationMockDataHandler(
        IPatientPhysicalMeasurementsRepository patientPhysicalMeasurementsRepository,
        IUserProfileIdCache userProfileIdConverter,
        IHttpContextAccessor httpContextAccessor)
    {
        _patientPhysicalMeasurementsRepository = patientPhysicalMeasurementsRepository;
        _userProfileIdConverter = userProfileIdConverter;
        _httpContextAccessor = httpContextAccessor;
    }

    public ValueTask<Result> Handle(AddFacilitySpecialistPatientInformationMockData request, CancellationToken cancellationToken)
    {
        _httpContextAccessor.HttpContext.AddMockValue<FacilitySpecialistPatientInformationDTO>(x =>
        {
            // Skips a null DTO, card or card id, since both calls below read Id.Value.
            if (x?.PatientCard?.Id == null)
            {
                return;
            }

            // The task returned by the cache is discarded rather than awaited, so the measurements
            // lookup below runs without waiting for it.
            _ = _userProfileIdConverter.AddAsync(request.UserProfileId, x.PatientCard.Id.Value, cancellationToken);
            x.PatientCard.Measurements = _patientPhysicalMeasurementsRepository.Get(x.PatientCard.Id.Value);
        });

        return ValueTask.FromResult(Result.Ok());
    }
}
