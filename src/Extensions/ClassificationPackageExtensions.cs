using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Entities.Models;

namespace WelreNo.CyleZo.API.Extensions;

public static class ClassificationPackageExtensions
{
    /// <summary>
    /// Copies only the identifier and the name key of the classification package.
    /// </summary>
    public static ClassificationPackageResponseDto ToClassificationPackageResponseDto(this ClassificationPackage classificationPackage)
        => new()
        {
            Id = classificationPackage.Uuid,
            Name = classificationPackage.NameId,
        };
}
