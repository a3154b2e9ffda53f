/*
 * Resolves the session user's specialist record in a requested facility and returns one page of
 * the patients that specialist actively leads. The handler checks in order that a session exists,
 * that the facility exists, that the session grants the Specialist role there, and that a matching
 * specialist row exists, returning a distinct error result at the first check that fails. The
 * patient query is then filtered, ordered and paged, and each entity in the page is mapped to a
 * response DTO.
 */
using WelreNo.CyleZo.API.Abstractions;
using WelreNo.CyleZo.API.DTO.v1;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Entities.Models;
using WelreNo.CyleZo.API.Errors;
using WelreNo.CyleZo.API.Extensions;
using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Services.Device;
using WelreNo.CyleZo.API.Session;
using FluentResults;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using System;
using Microsoft.AspNetCore.Authorization;

namespace WelreNo.CyleZo.API.Queries;

/// <summary>
/// Lists the patients tied to the specialist in the current session, one page at a time.
/// </summary>
public sealed class GetCurrentSpecialistPatientsHandler : IQueryHandler<GetCurrentSpecialistPatients, PagedPayloadDto<PatientResponseDto>> {
    /// <summary>
    /// Used only to confirm that the requested facility exists.
    /// </summary>
    private readonly IUuidRepository<Facility> _facilityRepository;
    private readonly IRepository<UserFacility> _userFacilityRepository;
    private readonly IRepository<Specialist> _specialistRepository;
    private readonly IRepository<Patient> _patientRepository;
    private readonly ISessionStore _sessionStore;

    public GetCurrentSpecialistPatientsHandler(
        IUuidRepository<Facility> facilityRepository,
        IRepository<UserFacility> userFacilityRepository,
        IRepository<Specialist> specialistRepository,
        IRepository<Patient> patientRepository,
        ISessionStore sessionStore) {
        _facilityRepository = facilityRepository;
        _userFacilityRepository = userFacilityRepository;
        _patientRepository = patientRepository;
        _specialistRepository = specialistRepository;
        _sessionStore = sessionStore;
    }

    /// <summary>
    /// The specialist is the session user's specialist role in the facility; only the patients it
    /// actively leads are listed.
    /// </summary>
    public async ValueTask<Result<PagedPayloadDto<PatientResponseDto>>> Handle(GetCurrentSpecialistPatients request, CancellationToken cancellationToken) {
        var sessionClaims = await _sessionStore.GetSessionClaimAsync(cancellationToken);
        // A missing session fails before any database lookup is made.
        if (sessionClaims is null)
            return Result.Fail(new UnauthorizedUserError());

        // Existence is checked before access, so an unknown facility yields a not-found error
        // rather than an unauthorized one.
        if (await _facilityRepository.GetByIdAsync(request.FacilityId, cancellationToken) is null)
            return Result.Fail(new FacilityIdNotFoundError(request.FacilityId));

        if (!sessionClaims.HasAccessToFacility(request.FacilityId, Role.Specialist))
            return Result.Fail(new UnauthorizedUserError());

        // Matches the user's numeric id together with the facility's Uuid; if several rows match,
        // only the first is used.
        var specialist = await _specialistRepository
            .Where(x => x.UserFacility.UserId == sessionClaims.UserId.Id && x.UserFacility.Facility.Uuid == request.FacilityId)
            .FirstOrDefaultAsync(cancellationToken);
        if (specialist is null)
            return Result.Fail(new SpecialistIdNotFoundError(sessionClaims.UserId.Uuid));

        // A patient qualifies when at least one active lead link points at this specialist, so
        // inactive links are ignored and several active links still list the patient once;
        // ordering by Id keeps page boundaries stable across requests.
        var page = await _patientRepository.AddIncludeForPatientResponseDto()
            .Where(x => x.PatientLeadSpecialists.Any(l => l.IsActive && l.LeadSpecialistId == specialist.Id))
            .Filter(request.Filter.SearchContent, request.Filter.PatientFilterType)
            .OrderBy(x => x.Id)
            .ToPagedPayloadAsync(request.Pageable, cancellationToken);

        return Result.Ok(page.Select(x => x.ToPatientInfoDto()));
    }
}
