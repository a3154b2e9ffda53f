/*
 * Sets up the handler that answers a query for a single training as a TrainingResponseDto. It
 * holds the session store and the repositories for trainings, patients, facilities and
 * user-facility links, all received through the constructor and kept in read-only fields.
 */
using System.ComponentModel.DataAnnotations;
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

public sealed partial class GetTrainingHandler : IQueryHandler<GetTraining, TrainingResponseDto>
{
    private readonly ISessionStore _sessionStore;

    private readonly IUuidRepository<Training> _trainingsRepository;
    /// <summary>
    /// User-facility links come through the many-to-many junction repository rather than the Uuid
    /// repositories used for the other entities.
    /// </summary>
    private readonly IManyToManyJunctionRepository<UserFacility> _userFacilities;
    private readonly IUuidRepository<Facility> _facilitiesRepository;
    private readonly IUuidRepository<Patient> _patientsRepository;

    /// <summary>
    /// Each argument is stored as given with no null check, so a missing dependency only shows up
    /// when its field is first used.
    /// </summary>
    public GetTrainingHandler(ISessionStore sessionStore, IUuidRepository<Training> trainingsRepository, IManyToManyJunctionRepository<UserFacility> userFacilities, IUuidRepository<Facility> facilitiesRepository, IUuidRepository<Patient> patientsRepository)
    {
        _sessionStore = sessionStore;
        _trainingsRepository = trainingsRepository;
        _userFacilities = userFacilities;
        _facilitiesRepository = facilitiesRepository;
        _patientsRepository = patientsRepository;
    }
}
