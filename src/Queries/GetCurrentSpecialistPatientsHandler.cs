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
using Mediator;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using System;
using Microsoft.AspNetCore.Authorization;

namespace WelreNo.CyleZo.API.Queries;

/// <summary>
/// Lists the patients tied to the specialist in the current session, returned as a single page so
/// the paging block always reports the whole set.
/// </summary>
public sealed class GetCurrentSpecialistPatientsHandler : IQueryHandler<GetCurrentSpecialistPatients, PagedPayloadDto<PatientResponseDto>> {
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
    /// Session claims are used without a null check here, unlike the current-user query, so this
    /// handler relies on a session being present.
    /// </summary>
    public async ValueTask<Result<PagedPayloadDto<PatientResponseDto>>> Handle(GetCurrentSpecialistPatients request, CancellationToken cancellationToken) {
        var sessionClaims = await _sessionStore.GetSessionClaimAsync(cancellationToken);

        // The specialist is found by the user-facility id from the session claims, and its
        // sessions are loaded because the patient filter below reads them.
        var specialist = await _specialistRepository.GetAsync(search => search
            .Include(x => x.Sessions)
            .Where(x => x.UserFacilityId == sessionClaims.UserFacilityId), cancellationToken);

        // The first filter reads only the specialist's sessions and the session claims, not the
        // patient row, so it either keeps every patient or none.
        var patients = await _patientRepository.ListAsync(query => query
            .Where(x => specialist.Sessions.Select(x => x.UserFacilityId).Contains(sessionClaims.UserFacilityId))
            .Where(x => x.UserFacility.User.Id != sessionClaims.UserFacilityId)
            .Include(x => x.UserFacility)
            .ThenInclude(x => x.User)
            .Include(x => x.UserFacility)
            .ThenInclude(x => x.Facility)
            .Include(x => x.UserFacility)
            .ThenInclude(x => x.Roles)
            .Include(x => x.UserIdentifiers)
            .ThenInclude(x => x.Settings)
            .Include(x => x.UserIdentifiers)
            .ThenInclude(x => x.TrainingsSummaries)
            .ThenInclude(x => x.Files)
            .ThenInclude(x => x.Data)
            .Include(x => x.Treatments)
            .ThenInclude(x => x.SpecialistFacility.User)
            .Include(x => x.Treatments)
            .ThenInclude(x => x.SpecialistFacility.Specialist)
            .Include(x => x.Treatments)
            .ThenInclude(x => x.SpecialistFacility.UserFacility.User)
            .Include(x => x.Treatments)
            .ThenInclude(x => x.SpecialistFacility.UserFacility.Facility)
            .Include(x => x.Treatments)
            .ThenInclude(x => x.Sessions)
            .ThenInclude(x => x.SpecialistSessions)
            .ThenInclude(x => x.Specialist.UserFacility.User)
            .Include(x => x.Treatments)
            .ThenInclude(x => x.Sessions)
            .ThenInclude(x => x.SpecialistSessions)
            .ThenInclude(x => x.Specialist.UserFacility.Facility)
            .Include(x => x.Treatments)
            .ThenInclude(x => x.Sessions)
            .ThenInclude(x => x.SpecialistSessions)
            .ThenInclude(x => x.Specialist.UserFacility.Roles)
            .Include(x => x.Treatments)
            .ThenInclude(x => x.Sessions)
            .ThenInclude(x => x.TrainingsSessions)
            .ThenInclude(x => x.Files)
            .ThenInclude(x => x.Data), cancellationToken);

        // The patients are mapped to DTOs once and held in an array so that Length can serve as
        // both page size and total.
        var result = patients.Select(x => x.ToPatientInfoDto()).ToArray();

        // All matches come back in one page, so IsLastPage is always true and PageSize equals
        // Total, for example 12 and 12. With no patients both are 0.
        return new PagedPayloadDto<PatientResponseDto>() {
            Data = result,
            Paging = new PagingResponseDto() {
                IsLastPage = true,
                PageSize = result.Length,
                Total = result.Length,
            },
        }.ToResult();
    }
}
