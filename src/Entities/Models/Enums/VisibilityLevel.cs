/*
 * Three visibility scopes for entities, numbered 0 from Specialist to 2 for Everyone.
 */
namespace WelreNo.CyleZo.API.Entities.Models.Enums
{
    public enum VisibilityLevel
    {
        Specialist,
        Clinic,
        Everyone,
    }
}
