/*
 * Gender values in the v1 API, in the same order as the entity Gender enum.
 */
namespace WelreNo.CyleZo.API.DTO.v1.Common
{
    public enum GenderDto
    {
        Male,
        Female,
        Unspecified
    }
}
