/*
 * Maps a Specialist entity to response DTOs, reading the person's name through UserFacility.User.
 */
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Entities.Models;

namespace WelreNo.CyleZo.API.Extensions;

public static class SpecialistExtensions
{
    /// <summary>
    /// UserFacility and its User must be loaded, or this throws.
    /// </summary>
    public static SpecialistProfileResponseDto ToSpecialistProfileResponseDto(
        this Specialist specialist
    )
    {
        return new SpecialistProfileResponseDto
        {
            Id = specialist.Uuid,
            Name = specialist.UserFacility.User.Name,
            Surname = specialist.UserFacility.User.Surname
        };
    }

    /// <summary>
    /// User details come from the User's own ToUserProfileInfoResponse mapping.
    /// </summary>
    public static SpecialistInfoDto ToSpecialistResponseInfo(
        this Specialist specialist
    )
    {
        return new SpecialistInfoDto()
        {
            Id = specialist.Uuid,
            User = specialist.UserFacility.User.ToUserProfileInfoResponse(),
        };
    }
}
