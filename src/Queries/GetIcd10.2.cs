/*
 * Returns every ICD-10 record as an id and name pair, with no session or permission check.
 */
using WelreNo.CyleZo.API.Abstractions;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Entities.Models;
using WelreNo.CyleZo.API.Messaging;
using FluentResults;
using Microsoft.EntityFrameworkCore;

namespace WelreNo.CyleZo.API.Queries;

public sealed record GetIcd10 : IQuery<IEnumerable<Icd10ResponseDto>>;

public sealed class GetIcd10Handler : IQueryHandler<GetIcd10, IEnumerable<Icd10ResponseDto>>
{
    private readonly IUuidRepository<Icd10> _icd10Repository;

    public GetIcd10Handler(IUuidRepository<Icd10> icd10Repository)
    {
        _icd10Repository = icd10Repository;
    }

    public async ValueTask<Result<IEnumerable<Icd10ResponseDto>>> Handle(GetIcd10 request, CancellationToken cancellationToken)
    {
        // Whole entities are loaded first. The Select that follows runs in memory over this list,
        // and only lazily, when the result is enumerated.
        var allIcd10 = await _icd10Repository.ToListAsync(cancellationToken);
        
        return allIcd10.Select(x => new Icd10ResponseDto()
        {
            Id = x.Uuid,
            Name = x.NameId
        }).ToResult();
    }
}
