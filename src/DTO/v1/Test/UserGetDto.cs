/*
 * Response shape for one user; the controller fills Id with the user's public Guid, not the
 * database key.
 */
using System.ComponentModel.DataAnnotations;
using WelreNo.CyleZo.API.Entities.Models.Enums;

namespace WelreNo.CyleZo.API.DTO.v1.Test
{
    public record UserGetDto(Guid Id, [Required] string Name, [Required] string Surname, [Required] Gender Gender, [Required] string Email, [Required] string Language,
        [Required] string PhoneNumber, [Required] DateOnly? DateOfBirth);
}
