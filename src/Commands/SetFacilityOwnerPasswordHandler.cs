/*
 * Sets a password for the signed-in user when the session claims list at least one entry under
 * Facility.Owner. The claims are checked first, then the user is loaded, and the password
 * service's hash is stored and saved through the unit of work. A password can be set only once: a
 * user who already has a hash is rejected.
 */
using WelreNo.CyleZo.API.Abstractions;
using WelreNo.CyleZo.API.Errors;
using WelreNo.CyleZo.API.Entities.Models;
using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Services;
using WelreNo.CyleZo.API.Session;

using FluentResults;

namespace WelreNo.CyleZo.API.Commands;

public sealed class SetFacilityOwnerPasswordHandler : ICommandHandler<SetFacilityOwnerPassword>
{
    private readonly IUuidRepository<User> _userRepository;
    private readonly IUnitOfWork _unitOfWork;
    private readonly IPasswordService _passwordService;
    private readonly ISessionStore _sessionStore;

    public SetFacilityOwnerPasswordHandler(
        IUuidRepository<User> userRepository,
        IUnitOfWork unitOfWork,
        IPasswordService passwordService,
        ISessionStore sessionStore)
    {
        _userRepository = userRepository;
        _unitOfWork = unitOfWork;
        _passwordService = passwordService;
        _sessionStore = sessionStore;
    }

    public async ValueTask<Result> Handle(
        SetFacilityOwnerPassword request,
        CancellationToken cancellationToken)
    {
        var claims = await _sessionStore.GetSessionClaimAsync(cancellationToken);

        // Fails on missing claims, a zero numeric id, a present but empty Guid, or an empty Owner
        // collection. A null Uuid passes this check, since && binds tighter than || and only a
        // present Guid is compared.
        if (claims is null
            || claims.UserId.Id == 0
            || claims.UserId.Uuid is { } uuid && uuid == Guid.Empty
            || !claims.Facility.Owner.Any())
        {
            return Result.Fail(new UnauthorizedUserError());
        }

        var user = await _userRepository.GetByIdAsync(claims.UserId, cancellationToken);

        // If only-owner user is not in database or already has a password, resist it!
        if (user is null || user.PasswordHash is not null)
            return Result.Fail(new UnauthorizedUserError());

        user.PasswordHash = _passwordService.GetPasswordHash(request.Password);
        await _unitOfWork.SaveChangesAsync(cancellationToken);

        return Result.Ok();
    }
}
