/*
 * Entity patient kinds: Telemedicine, Stationary and Anonymous, numbered 0 to 2.
 */
namespace WelreNo.CyleZo.API.Entities.Models.Enums
{
    public enum PatientType
    {
        Telemedicine,
        Stationary,
        Anonymous
    }
}
