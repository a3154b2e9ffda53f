/*
 * Free-text comment on one Patient; a patient holds many of them through PatientComments.
 */
#nullable disable
namespace WelreNo.CyleZo.API.Entities.Models
{
    public class PatientComment : BaseEntity
    {
        public uint PatientId { get; set; }

        public virtual Patient Patient { get; set; }

        public string Comment { get; set; }
    }
}
