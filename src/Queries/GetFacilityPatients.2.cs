/*
 * Lists every patient of one facility for a verified user who may read that facility. The handler
 * reads the session claims and rejects a missing or unverified session. It then asks the claims
 * whether the facility is readable through the user-facility junction repository. Only after both
 * checks pass does it query the patients whose facility Uuid matches the request and wrap the
 * mapped results in a paged payload.
 */
using WelreNo.CyleZo.API.Abstractions;
using WelreNo.CyleZo.API.DTO.v1;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Entities.Models;
using WelreNo.CyleZo.API.Errors;
using WelreNo.CyleZo.API.Extensions.Session.V1;
using WelreNo.CyleZo.API.Filtering;
using WelreNo.CyleZo.API.Filtering.v1;
using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Session;
using WelreNo.CyleZo.API.Extensions;
using Mediator;
using Microsoft.EntityFrameworkCore;

namespace WelreNo.CyleZo.API.Queries;

public sealed record GetFacilityPatients : IQuery<PagedPayloadDto<FacilityPatientInfoPartialResponseDto>>
{
    /// <summary>
    /// Used twice: as the resource id in the read-permission check and as the Uuid that the patient
    /// query filters on.
    /// </summary>
    public required Guid FacilityId { get; set; }
    public required string? SearchKey { get; set; }
    public required string? SelectorKey { get; set; }
    public required string? Cursor { get; set; }
    public required int Size { get; set; }
}

public sealed class GetFacilityPatientsHandler : IQueryHandler<GetFacilityPatients, PagedPayloadDto<FacilityPatientInfoPartialResponseDto>>
{
    private readonly IRepository<User> _userRepository;
    private readonly IUuidRepository<Facility> _facilityRepository;
    private readonly IManyToManyJunctionRepository<UserFacility> _userFacilityRepository;
    private readonly IRepository<Patient> _patientRepository;
    private readonly ISessionStore _sessionStore;

    public GetFacilityPatientsHandler(IRepository<User> userRepository,
        IUuidRepository<Facility> facilityRepository,
        IManyToManyJunctionRepository<UserFacility> userFacilityRepository,
        IRepository<Patient> patientRepository,
        ISessionStore sessionStore)
    {
        _userRepository = userRepository;
        _facilityRepository = facilityRepository;
        _userFacilityRepository = userFacilityRepository;
        _patientRepository = patientRepository;
        _sessionStore = sessionStore;
    }

    public async ValueTask<FluentResults.Result<PagedPayloadDto<FacilityPatientInfoPartialResponseDto>>> Handle(GetFacilityPatients request, CancellationToken cancellationToken)
    {
        var sessionClaims = await _sessionStore.GetSessionClaimAsync(cancellationToken);
        // A null claim set and an unverified email fail the same way, with an
        // UnauthorizedUserError, so the caller cannot tell the two cases apart.
        if (sessionClaims == null || !sessionClaims.UserEmailVerified)
        {
            return FluentResults.Result.Fail(new UnauthorizedUserError());
        }

        // Permission is checked against the facility id alone, before any patient data is loaded.
        if (!await sessionClaims.CanReadAsync<Facility>(request.FacilityId, _userFacilityRepository, cancellationToken))
        {
            return FluentResults.Result.Fail(new UnauthorizedUserError());
        }

        // Include pulls in each patient's UserFacility and that record's User within the same
        // query, and ToArrayAsync then materializes all matching rows at once.
        var patients = await _patientRepository.Include(x => x.UserFacility.User)
            .Where(x => x.Facility.Uuid == request.FacilityId)
            .ToArrayAsync(cancellationToken);

        // Select is lazy, so the mapping runs only when the payload's Content is enumerated, and
        // it runs over the array already loaded.
        var content = patients.Select(x => x.ToFacilityPatientInfoPartial());

        // The payload holds an empty cursor and a total equal to the number of patients
        // returned.
        return FluentResults.Result.Ok(new PagedPayloadDto<FacilityPatientInfoPartialResponseDto>()
        {
            Cursor = new CursorsDto(),
            Total = patients.Length,
            Content = content
        });
    }
}
