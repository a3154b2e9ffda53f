/*
 * Declares the command for creating a training for a patient from a training template, with an
 * optional scheduled date and comment. The handler's constructor stores its injected session
 * store, repositories, cryptographic and time services, and unit of work in readonly fields, and
 * contains no other logic.
 */
using WelreNo.CyleZo.API.Abstractions;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Entities.Models;
using WelreNo.CyleZo.API.Extensions;
using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Services;
using WelreNo.CyleZo.API.Session;
using WelreNo.CyleZo.API.Session.Claims;

namespace WelreNo.CyleZo.API.Commands;

/// <summary>
/// Patient and template are named by Guid, while ScheduledDate and Comment are nullable, so callers
/// may omit either one.
/// </summary>
public sealed record CreateTraining
(
    Guid PatientId,
    Guid TrainingTemplateId,
    DateTimeOffset? ScheduledDate,
    string? Comment
) : ICommand<TrainingResponseDto>;

public sealed partial class CreateTrainingHandler : ICommandHandler<CreateTraining, TrainingResponseDto>
{
    private readonly ISessionStore _sessionStore;
    private readonly IUuidRepository<Entities.Models.Specialist> _specialistsRepository;
    private readonly IUuidRepository<Entities.Models.Patient> _patientsRepository;
    /// <summary>
    /// Unlike the other dependencies, user-facility links are reached through the many-to-many
    /// junction repository.
    /// </summary>
    private readonly IManyToManyJunctionRepository<UserFacility> _userFacilities;
    private readonly IUuidRepository<Entities.Models.Facility> _facilitiesRepository;
    private readonly IUuidRepository<TrainingTemplate> _trainingTemplatesRepository;
    private readonly IUuidRepository<Training> _trainingsRepository;
    private readonly ICryptographicService _cryptographicService;
    private readonly IDateTimeProvider _dateTimeProvider;
    private readonly IUnitOfWork _unitOfWork;

    /// <summary>
    /// The constructor only assigns its parameters in order; it makes no calls and runs no checks.
    /// </summary>
    public CreateTrainingHandler(
        ISessionStore sessionStore,
        IUuidRepository<Entities.Models.Specialist> specialistsRepository,
        IUuidRepository<Entities.Models.Patient> patientsRepository,
        IManyToManyJunctionRepository<UserFacility> userFacilities,
        IUuidRepository<Entities.Models.Facility> facilitiesRepository,
        IUuidRepository<TrainingTemplate> trainingTemplatesRepository,
        IUuidRepository<Training> trainingsRepository,
        ICryptographicService cryptographicService,
        IDateTimeProvider dateTimeProvider,
        IUnitOfWork unitOfWork)
    {
        _sessionStore = sessionStore;
        _specialistsRepository = specialistsRepository;
        _patientsRepository = patientsRepository;
        _userFacilities = userFacilities;
        _facilitiesRepository = facilitiesRepository;
        _trainingTemplatesRepository = trainingTemplatesRepository;
        _trainingsRepository = trainingsRepository;
        _cryptographicService = cryptographicService;
        _dateTimeProvider = dateTimeProvider;
        _unitOfWork = unitOfWork;
    }
}
