/*
 * Record of an interaction between a Patient and a Specialist that, unlike the join rows, carries
 * its own Id.
 */
#nullable disable
namespace WelreNo.CyleZo.API.Entities.Models
{
    public class PatientSpecialistInteraction : BaseEntity
    {
        public uint PatientId { get; set; }

        public virtual Patient Patient { get; set; }

        public uint SpecialistId { get; set; }

        public virtual Specialist Specialist { get; set; }
    }
}
