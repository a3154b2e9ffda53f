using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Entities.Models;

namespace WelreNo.CyleZo.API.Extensions;

public static class BodyPartExtensions
{
    /// <summary>
    /// Copies only the identifier and the name key of the body part.
    /// </summary>
    public static BodyPartResponseDto ToBodyPartResponseDto(this BodyPart bodyPart)
        => new()
        {
            Id = bodyPart.Uuid,
            Name = bodyPart.NameId,
        };
}
