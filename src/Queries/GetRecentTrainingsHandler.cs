/*
 * Returns one page of a patient's trainings that have both a start and an end time, newest end
 * time first. Handle reads the session claims, then builds a single query: trainings are joined to
 * patients on PatientId, filtered by the patient's Uuid from the request, ordered, narrowed back
 * to the training rows, given the includes the response mapping needs, and paged with the
 * request's Pageable. The page of entities is then mapped to response DTOs and wrapped in a
 * Result.
 */
using WelreNo.CyleZo.API.Abstractions;
using WelreNo.CyleZo.API.DTO.v1;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Entities.Models;
using WelreNo.CyleZo.API.Extensions;
using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Session;
using WelreNo.CyleZo.API.Session.Claims;
using FluentResults;
using Microsoft.EntityFrameworkCore;

namespace WelreNo.CyleZo.API.Queries;

public sealed class GetRecentTrainingsHandler : IQueryHandler<GetRecentTrainings, PagedPayloadDto<TrainingResponseDto>>
{
    private readonly ISessionStore _sessionStore;

    private readonly IUuidRepository<Training> _trainingsRepository;
    private readonly IManyToManyJunctionRepository<UserFacility> _userFacilities;
    private readonly IUuidRepository<Facility> _facilitiesRepository;
    private readonly IUuidRepository<Specialist> _specialistsRepository;
    private readonly IUuidRepository<Patient> _patientsRepository;

    public GetRecentTrainingsHandler(ISessionStore sessionStore, IUuidRepository<Training> trainingsRepository, IManyToManyJunctionRepository<UserFacility> userFacilities, IUuidRepository<Facility> facilitiesRepository, IUuidRepository<Specialist> specialistsRepository, IUuidRepository<Patient> patientsRepository)
    {
        _sessionStore = sessionStore;
        _trainingsRepository = trainingsRepository;
        _userFacilities = userFacilities;
        _facilitiesRepository = facilitiesRepository;
        _specialistsRepository = specialistsRepository;
        _patientsRepository = patientsRepository;
    }
    
    public async ValueTask<Result<PagedPayloadDto<TrainingResponseDto>>> Handle(GetRecentTrainings request, CancellationToken cancellationToken)
    {
        ISessionClaims sessionClaims = await _sessionStore.GetSessionClaimAsync(cancellationToken: cancellationToken);

        // The inner join drops any training whose PatientId matches no patient row. A training
        // with only one of StartTime and EndTime set is excluded. Ordering comes before paging, so
        // page two continues the same newest-first sequence. The projection back to the training
        // row comes before the includes, so they attach to Training rather than the anonymous
        // pair.
        PagedPayloadDto<Training> trainings = await _trainingsRepository.AsQueryable()
            .Join(_patientsRepository.AsQueryable(), t => t.PatientId, p => p.Id, (t, p) => new {t, p})
            .Where(h => h.p.Uuid == request.UserProfileId && h.t.StartTime != null && h.t.EndTime != null)
            .OrderByDescending(h => h.t.EndTime)
            .Select(h => h.t)
            .AddIncludesForTrainingResponseDto()
            .ToPagedPayloadAsync(request.Pageable, cancellationToken);

        // The DTO mapping runs on the already loaded page, item by item, so the query itself
        // carries no DTO shape.
        return trainings
            .Select(t => t.ToTrainingResponseDto())
            .ToResult();
    }
}
