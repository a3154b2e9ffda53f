/*
 * Returns every classification package from the UUID repository as response DTOs, with no
 * filtering, ordering or paging. It mirrors the body-part query: the repository is read in full,
 * then each entity is projected.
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

/// <summary>
/// The record has no members, so every instance is equal; only its type selects this handler.
/// </summary>
public sealed record GetClassificationPackages : IQuery<IEnumerable<ClassificationPackageResponseDto>>;

public sealed class GetClassificationPackagesHandler : IQueryHandler<GetClassificationPackages, IEnumerable<ClassificationPackageResponseDto>>
{
    private readonly IUuidRepository<ClassificationPackage> _classificationPackagesRepository;

    public GetClassificationPackagesHandler(IUuidRepository<ClassificationPackage> classificationPackagesRepository)
    {
        _classificationPackagesRepository = classificationPackagesRepository;
    }

    public async ValueTask<Result<IEnumerable<ClassificationPackageResponseDto>>> Handle(GetClassificationPackages request, CancellationToken cancellationToken)
    {
        // The whole repository is read into a list before mapping, so large tables are fully
        // materialized.
        var classificationPackages = await _classificationPackagesRepository.ToListAsync(cancellationToken);

        // Uuid is exposed as Id and NameId as Name. An empty repository gives an empty sequence
        // inside a successful result.
        return classificationPackages.Select(x => new ClassificationPackageResponseDto()
        {
            Id = x.Uuid,
            Name = x.NameId
        }).ToResult();
    }
}
