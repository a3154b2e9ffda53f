/*
 * Returns every body part from the UUID repository as response DTOs. No filtering, ordering or
 * paging is applied, so the output holds as many items as the repository returns.
 */
using WelreNo.CyleZo.API.Abstractions;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Entities.Models;
using WelreNo.CyleZo.API.Extensions;
using WelreNo.CyleZo.API.Messaging;

using FluentResults;

using Microsoft.EntityFrameworkCore;

using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace WelreNo.CyleZo.API.Queries;

public sealed record GetBodyParts : IQuery<IEnumerable<BodyPartResponseDto>>;

public sealed class GetBodyPartsHandler : IQueryHandler<GetBodyParts, IEnumerable<BodyPartResponseDto>>
{
    private readonly IUuidRepository<BodyPart> _bodyPartsRepository;

    public GetBodyPartsHandler(IUuidRepository<BodyPart> bodyPartsRepository)
    {
        _bodyPartsRepository = bodyPartsRepository;
    }

    public async ValueTask<Result<IEnumerable<BodyPartResponseDto>>> Handle(GetBodyParts request, CancellationToken cancellationToken)
    {
        // All rows are loaded into memory before the projection runs.
        var bodyParts = await _bodyPartsRepository.ToListAsync(cancellationToken);

        // The public Id is the entity's Uuid and the Name is its NameId. The Select runs lazily
        // over the list that has already been loaded.
        return bodyParts.Select(x => new BodyPartResponseDto()
        {
            Id = x.Uuid,
            Name = x.NameId
        }).ToResult();
    }
}
