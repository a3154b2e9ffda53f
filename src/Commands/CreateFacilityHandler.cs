/*
 * Registers a new facility together with its first user in one database transaction. The facility
 * and user rows are saved first, then the row linking them, then owner and specialist rows keyed
 * by the user's Uuid. A creation mail is sent before the transaction commits, so a failure up to
 * that point means the commit is never reached. Once committed, the new entities are pushed into
 * their id caches while a cookie session is opened for the new user, and the handler returns both
 * generated Guids.
 */
using System.Data;
using System.Globalization;
using System.Security.Claims;
using WelreNo.CyleZo.API.Abstractions;
using WelreNo.CyleZo.API.Cache;
using WelreNo.CyleZo.API.Entities.Models;
using WelreNo.CyleZo.API.Entities.Models.Enums;
using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Services;
using WelreNo.CyleZo.API.Session;
using WelreNo.CyleZo.API.Store;
using FluentResults;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Http;

namespace WelreNo.CyleZo.API.Commands;

public sealed class CreateFacilityHandler : ICommandHandler<CreateFacility, CreateFacilityResult>
{
    private readonly IRepository<User> _userRepository;
    private readonly IRepository<UserFacility> _userFacilityRepository;
    private readonly IRepository<Facility> _facilityRepository;
    private readonly IRepository<Owner> _ownersRepository;
    private readonly IRepository<Specialist> _specialistRepository;
    private readonly IUnitOfWork _unitOfWork;
    private readonly IMailService _mailService;
    private readonly ILicenseStore _licenseStore;
    private readonly ICryptographicService _cryptographicService;
    private readonly IDatabaseIdCache<User> _userIdCache;
    private readonly IDatabaseIdCache<Facility> _facilityIdCache;
    private readonly IDatabaseIdCache<Owner> _ownerIdCache;
    private readonly IDatabaseIdCache<Specialist> _specialistIdCache;
    private readonly ISessionManager _sessionManager;
    private readonly IHttpContextAccessor _httpContextAccessor;
    private readonly IDateTimeProvider _dateTimeProvider;

    public CreateFacilityHandler(IRepository<User> userRepository, IRepository<UserFacility> userFacilityRepository,
        IRepository<Facility> facilityRepository, IRepository<Owner> ownersRepository, IRepository<Specialist> specialistRepository,
        IUnitOfWork unitOfWork, IMailService mailService, ILicenseStore licenseStore, ICryptographicService cryptographicService,
        IDatabaseIdCache<User> userIdCache, IDatabaseIdCache<Facility> facilityIdCache, IDatabaseIdCache<Owner> ownerIdCache,
        IDatabaseIdCache<Specialist> specialistIdCache, ISessionManager sessionManager, IHttpContextAccessor httpContextAccessor,
        IDateTimeProvider dateTimeProvider)
    {
        _userRepository = userRepository;
        _userFacilityRepository = userFacilityRepository;
        _facilityRepository = facilityRepository;
        _ownersRepository = ownersRepository;
        _specialistRepository = specialistRepository;
        _unitOfWork = unitOfWork;
        _mailService = mailService;
        _licenseStore = licenseStore;
        _cryptographicService = cryptographicService;
        _userIdCache = userIdCache;
        _facilityIdCache = facilityIdCache;
        _ownerIdCache = ownerIdCache;
        _specialistIdCache = specialistIdCache;
        _sessionManager = sessionManager;
        _httpContextAccessor = httpContextAccessor;
        _dateTimeProvider = dateTimeProvider;
    }

    public async ValueTask<Result<CreateFacilityResult>> Handle(CreateFacility request, CancellationToken cancellationToken)
    {
        // Both Guids are drawn before anything is written, so they are available to the entities
        // built below and to the returned result.
        Guid facilityId = _cryptographicService.GetGuidV4();
        Guid userId = _cryptographicService.GetGuidV4();
        await using IUnitOfWorkTransaction transaction = await _unitOfWork.CreateTransactionAsync(IsolationLevel.ReadCommitted, cancellationToken);

        Facility facility = CreateFacility(facilityId, request);
        _facilityRepository.Insert(facility);

        User user = CreateUser(userId, request);
        _userRepository.Insert(user);
        // Facility and user are saved first, before the UserFacility that refers to both of them
        // is built and inserted.
        await _unitOfWork.SaveChangesAsync(cancellationToken);

        UserFacility userFacility = CreateUserFacility(user, facility);
        _userFacilityRepository.Insert(userFacility);
        await _unitOfWork.SaveChangesAsync(cancellationToken);

        // Owner and Specialist are saved by the single SaveChangesAsync that follows. Both reuse
        // the user's Uuid, so one run of the handler yields three entities sharing that Guid.
        Owner owner = CreateOwner(userFacility);
        _ownersRepository.Insert(owner);

        Specialist specialist = CreateSpecialist(userFacility);
        _specialistRepository.Insert(specialist);

        await _unitOfWork.SaveChangesAsync(cancellationToken);
        // new CultureInfo throws for a language name .NET does not recognise. As with a failed
        // send, that exception comes after the saves but before CommitAsync, so the commit is
        // never made.
        await _mailService.SendFacilityCreationAsync(facility, new CultureInfo(request.Request.Language), cancellationToken);
        await transaction.CommitAsync(cancellationToken);

        // These five calls run only after the commit, and they run concurrently. If any of them
        // fails, WhenAll rethrows and the handler ends without a result, yet the committed rows
        // remain.
        await Task.WhenAll(
            _userIdCache.SetIdAsync(user, cancellationToken),
            _facilityIdCache.SetIdAsync(facility, cancellationToken),
            _ownerIdCache.SetIdAsync(owner, cancellationToken),
            _specialistIdCache.SetIdAsync(specialist, cancellationToken),
            CreateSessionAsync(user, cancellationToken)
        );

        return Result.Ok(new CreateFacilityResult(facilityId, userId));
    }

    private Facility CreateFacility(Guid facilityId, CreateFacility request)
    {
        // CreationDate here and in CreateUser each read the provider separately, so the two
        // timestamps need not be equal.
        return new Facility
        {
            Uuid = facilityId,
            Name = request.Request.FacilityName,
            RequireTwoFactorAuthentication = request.Request.TwoFactorAuthentication,
            CreationDate = _dateTimeProvider.Now
        };
    }

    private User CreateUser(Guid userId, CreateFacility request)
    {
        // The user starts enabled with gender unspecified. Its two-factor flag copies the same
        // request value that sets the facility's RequireTwoFactorAuthentication.
        return new User
        {
            Uuid = userId,
            Name = request.Request.Name,
            Surname = request.Request.Surname,
            Enabled = true,
            Email = request.Request.Email,
            Language = request.Request.Language,
            PrivacyPolicy = request.Request.Consents.PrivacyPolicy,
            TermsOfUse = request.Request.Consents.TermsOfUse,
            TwoFactorAuthentication = request.Request.TwoFactorAuthentication,
            CreationDate = _dateTimeProvider.Now,
            Gender = Gender.Unspecified
        };
    }

    /// <summary>
    /// Takes the entity objects rather than their Guids, so the link refers to the instances
    /// inserted just before.
    /// </summary>
    private UserFacility CreateUserFacility(User user, Facility facility)
    {
        return new UserFacility { Facility = facility, User = user };
    }

    private Owner CreateOwner(UserFacility ownerFacility)
    {
        return new Owner { Uuid = ownerFacility.User.Uuid, UserFacility = ownerFacility };
    }

    private Specialist CreateSpecialist(UserFacility specialistFacility)
    {
        return new Specialist { Uuid = specialistFacility.User.Uuid, UserFacility = specialistFacility };
    }

    private async Task CreateSessionAsync(User user, CancellationToken token)
    {
        // The identity carries just one claim, the one the session manager returns for the newly
        // created session.
        List<Claim> claims = new List<Claim>();

        Claim sessionIdClaim = await _sessionManager.CreateSessionAsync(user, token);
        claims.Add(sessionIdClaim);

        ClaimsIdentity identity = new ClaimsIdentity(claims, CookieAuthenticationDefaults.AuthenticationScheme);

        ClaimsPrincipal principal = new ClaimsPrincipal(identity);

        // IsPersistent keeps the cookie across browser restarts and AllowRefresh lets the cookie
        // handler renew it. IssuedUtc is stamped from the system clock, not from the date provider
        // used for the entities.
        AuthenticationProperties properties = new AuthenticationProperties
        {
            IssuedUtc = DateTime.UtcNow,
            IsPersistent = true,
            AllowRefresh = true
        };

        // HttpContext is expected to be present. Outside a request it is null and this line
        // throws, and that exception surfaces through the WhenAll in Handle.
        await _httpContextAccessor.HttpContext!.SignInAsync(CookieAuthenticationDefaults.AuthenticationScheme, principal, properties);
    }
}
