/*
 * v1 role group: Admin, Patient, Specialist and Owner, numbered 0 through 3.
 */
namespace WelreNo.CyleZo.API.DTO.v1.Common
{
    public enum RoleGroupDto
    {
        Admin,
        Patient,
        Specialist,
        Owner
    }
}
