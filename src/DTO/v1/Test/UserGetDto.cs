using System.ComponentModel.DataAnnotations;

namespace WelreNo.CyleZo.API.DTO.v1.Test
{
    public record UserGetDto(Guid Id, [Required] string Name, [Required] string Surname, [Required] string Gender, [Required] string Email, [Required] string Language,
        [Required] string PhoneNumber, [Required] DateOnly? DateOfBirth);
}
