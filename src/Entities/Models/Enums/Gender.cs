/*
 * Gender values for entity models; Male is 0 and Unspecified is 2.
 */
namespace WelreNo.CyleZo.API.Entities.Models.Enums
{
    public enum Gender
    {
        Male,
        Female,
        Unspecified,
    }
}
