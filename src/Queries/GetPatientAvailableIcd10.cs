/*
 * Returns every ICD-10 record as a list of id and name pairs to any caller who has session claims.
 * No email verification or facility permission is required.
 */
using WelreNo.CyleZo.API.Abstractions;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Entities.Models;
using WelreNo.CyleZo.API.Errors;
using WelreNo.CyleZo.API.Extensions;
using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Session;
using FluentResults;
using Microsoft.EntityFrameworkCore;

namespace WelreNo.CyleZo.API.Queries;

public sealed record GetPatientAvailableIcd10Diagnosis : IQuery<List<Icd10DiagnoseResponseDto>>;
public sealed class GetPatientAvailableIcd10DiagnosisHandler : IQueryHandler<GetPatientAvailableIcd10Diagnosis, List<Icd10DiagnoseResponseDto>>
{
    private readonly IUuidRepository<Icd10> _icd10Repository;
    private readonly ISessionStore _sessionStore;

    public GetPatientAvailableIcd10DiagnosisHandler(IUuidRepository<Icd10> icd10Repository,
        ISessionStore sessionStore)
    {
        _icd10Repository = icd10Repository;
        _sessionStore = sessionStore;
    }

    public async ValueTask<FluentResults.Result<List<Icd10DiagnoseResponseDto>>> Handle(GetPatientAvailableIcd10Diagnosis request, CancellationToken cancellationToken)
    {
        // The pattern is not {} matches only null, so a missing session returns
        // UnauthorizedUserError.
        if (await _sessionStore.GetSessionClaimAsync(cancellationToken) is not {} sessionClaims)
        {
            return FluentResults.Result.Fail(new UnauthorizedUserError());
        }

        // Select is applied to the repository query before ToListAsync. Entity Framework Core
        // therefore projects just Uuid and NameId in the database query, and the list is fully
        // built before the method returns.
        var result = await _icd10Repository.Select(x => new Icd10DiagnoseResponseDto()
        {
            Id = x.Uuid,
            Name = x.NameId
        }).ToListAsync(cancellationToken);

        return result.ToResult();
    }
}
