/*
 * Holds repositories for user-facility links, facilities, owners, specialists and patients,
 * injected through the constructor. As an ISessionClaimUpdater, this class is one of the updaters
 * SessionManager runs over a new SessionClaims when it creates a session.
 */
using WelreNo.CyleZo.API.Abstractions;
using WelreNo.CyleZo.API.Entities.Models;

namespace WelreNo.CyleZo.API.Session.ClaimsUpdater;

public partial class FacilitySessionClaimUpdater : ISessionClaimUpdater
{
    private readonly IRepository<UserFacility> _userFacilityRepository;
    private readonly IRepository<Facility> _facilityRepository;
    private readonly IRepository<Owner> _ownerRepository;
    private readonly IRepository<Specialist> _specialistRepository;
    private readonly IRepository<Patient> _patientRepository;

    /// <summary>
    /// The constructor stores each dependency as given and checks none of them for null.
    /// </summary>
    public FacilitySessionClaimUpdater(
        IRepository<UserFacility> userFacilityRepository,
        IRepository<Facility> facilityRepository,
        IRepository<Owner> ownerRepository,
        IRepository<Specialist> specialistRepository,
        IRepository<Patient> patientRepository)
    {
        _userFacilityRepository = userFacilityRepository;
        _facilityRepository = facilityRepository;
        _ownerRepository = ownerRepository;
        _specialistRepository = specialistRepository;
        _patientRepository = patientRepository;
    }
}
