/*
 * v1 patient list filter, limited to the telemedicine and stationary types.
 */
namespace WelreNo.CyleZo.API.DTO.v1.Filters
{
    public enum PatientFilterType
    {
        Telemedicine,
        Stationary,
    }
}
