/*
 * v1 patient type, listing the same three members in the same order as PatientType.
 */
namespace WelreNo.CyleZo.API.DTO.v1.Common
{
    public enum PatientTypeDto
    {
        Telemedicine,
        Stationary,
        Anonymous,
    }
}
