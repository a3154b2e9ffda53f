/*
 * Holds what the StartTraining command handler uses: the session store, repositories for
 * trainings, specialists, patients and facilities, a user–facility junction repository, a unit of
 * work and a date-time provider.
 */
using WelreNo.CyleZo.API.Abstractions;
using WelreNo.CyleZo.API.Entities.Models;
using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Session;

namespace WelreNo.CyleZo.API.Commands;

public sealed partial class StartTrainingHandler : ICommandHandler<StartTraining>
{
    private readonly ISessionStore _sessionStore;
    private readonly IUuidRepository<Training> _trainingsRepository;
    private readonly IUuidRepository<Specialist> _specialistsRepository;
    private readonly IUuidRepository<Patient> _patientsRepository;
    /// <summary>
    /// Many-to-many junction repository linking users to facilities, unlike the other repositories,
    /// which are keyed by Uuid.
    /// </summary>
    private readonly IManyToManyJunctionRepository<UserFacility> _userFacilitiesRepository;
    private readonly IUuidRepository<Facility> _facilitiesRepository;
    private readonly IUnitOfWork _unitOfWork;
    private readonly IDateTimeProvider _dateTimeProvider;

    /// <summary>
    /// Receives all eight dependencies by injection and stores them as given. No argument is
    /// checked for null, so a null one is kept and fails when that field is first used.
    /// </summary>
    public StartTrainingHandler(
        ISessionStore sessionStore,
        IUuidRepository<Training> trainingsRepository,
        IUuidRepository<Specialist> specialistsRepository,
        IUuidRepository<Patient> patientsRepository,
        IManyToManyJunctionRepository<UserFacility> userFacilitiesRepository,
        IUuidRepository<Facility> facilitiesRepository,
        IUnitOfWork unitOfWork,
        IDateTimeProvider dateTimeProvider)
    {
        _sessionStore = sessionStore;
        _trainingsRepository = trainingsRepository;
        _specialistsRepository = specialistsRepository;
        _patientsRepository = patientsRepository;
        _userFacilitiesRepository = userFacilitiesRepository;
        _facilitiesRepository = facilitiesRepository;
        _unitOfWork = unitOfWork;
        _dateTimeProvider = dateTimeProvider;
    }
}
