/*
 * Returns the profile of the user in the current session. The session claims supply the user id,
 * the user is loaded together with the related data the response needs, and the claims are passed
 * into the mapping as well. A missing session gives an unauthorized error, and a session whose
 * user no longer exists gives a not-found error carrying the user's Uuid.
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
using WelreNo.CyleZo.API.Session.Claims;
using FluentResults;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using System;

namespace WelreNo.CyleZo.API.Queries;

/// <summary>
/// Carries no parameters, because the user's identity comes from the session.
/// </summary>
public sealed record GetCurrentUser : IQuery<UserInfoResponseDto>;

public class GetCurrentUserHandler : IQueryHandler<GetCurrentUser, UserInfoResponseDto> {
    private readonly IRepository<User> _userRepository;
    private readonly ISessionStore _sessionStore;

    public GetCurrentUserHandler(IRepository<User> userRepository, ISessionStore sessionStore) {
        _userRepository = userRepository;
        _sessionStore = sessionStore;
    }

    public async ValueTask<Result<UserInfoResponseDto>> Handle(GetCurrentUser request, CancellationToken cancellationToken) {
        var sessionClaims = await _sessionStore.GetSessionClaimAsync(cancellationToken);

        if (sessionClaims is null) {
            return Result.Fail(new UnauthorizedUserError());
        }

        // The include callback loads the related data that the mapping below reads.
        var user = await _userRepository.GetByIdAsync(sessionClaims.UserId, query => query.AddIncludesForUserInfoResponseDto(), cancellationToken);

        return user is not null
            ? Result.Ok(user.ToUserInfoResponse(sessionClaims))
            : Result.Fail(new UserIdNotFoundError(sessionClaims.UserId.Uuid));
    }
}
