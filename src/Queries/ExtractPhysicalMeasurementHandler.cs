/*
 * Turns the request's user profile id into a patient card id through the injected cache. It then
 * returns that id together with the measurements taken from the request DTO's patient card, as a
 * successful result.
 */
using WelreNo.CyleZo.API.Controllers.v1;
using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Mocks;
using FluentResults;

using System;

namespace WelreNo.CyleZo.API.Queries;

public sealed class ExtractPhysicalMeasurementHandler : IQueryHandler<ExtractPhysicalMeasurement, ExtractPhysicalMeasurementResponse>
{
    private readonly IUserProfileIdCache _userProfileIdConverter;

    public ExtractPhysicalMeasurementHandler(IUserProfileIdCache userProfileIdConverter)
    {
        _userProfileIdConverter = userProfileIdConverter;
    }

    public async ValueTask<Result<ExtractPhysicalMeasurementResponse>> Handle(ExtractPhysicalMeasurement request, CancellationToken cancellationToken)
    {
        var patientCardId = await _userProfileIdConverter.ToPatientCardIdAsync(request.UserProfileId, cancellationToken);

        // A DTO without a patient card yields null measurements rather than a failure.
        return new ExtractPhysicalMeasurementResponse(patientCardId, request.Dto.PatientCard?.Measurements).ToResult();
    }
}
