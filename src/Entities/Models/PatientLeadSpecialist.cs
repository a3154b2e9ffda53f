/*
 * Join row naming a Specialist as lead for a Patient, with an IsActive flag per pair and no Id of
 * its own.
 */
#nullable disable
namespace WelreNo.CyleZo.API.Entities.Models
{
    public class PatientLeadSpecialist
    {
        public uint PatientId { get; set; }

        public virtual Patient Patient { get; set; }

        public uint LeadSpecialistId { get; set; }

        public virtual Specialist LeadSpecialist { get; set; }

        public bool IsActive { get; set; }
    }
}
