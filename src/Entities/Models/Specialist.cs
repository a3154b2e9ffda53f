/*
 * Specialist role record tied to one UserFacility membership, with a description. It is the
 * specialist side of the patient links: lead-specialist rows, favourite templates per patient,
 * interactions, and the trainings that reference it.
 */
#nullable disable
using System.Collections.Generic;

namespace WelreNo.CyleZo.API.Entities.Models
{
    public class Specialist : BaseUuidEntity
    {
        public uint UserFacilityId { get; set; }

        public virtual UserFacility UserFacility { get; set; }

        public string Description { get; set; }

        public virtual ICollection<PatientLeadSpecialist> PatientLeadSpecialists { get; set; } = new HashSet<PatientLeadSpecialist>();

        public virtual ICollection<PatientSpecialistFavoriteTrainingTemplate> PatientSpecialistFavoriteTrainingTemplates { get; set; } = new HashSet<PatientSpecialistFavoriteTrainingTemplate>();

        /// <summary>
        /// Trainings whose SpecialistId points at this specialist.
        /// </summary>
        public virtual ICollection<Training> Trainings { get; set; } = new HashSet<Training>();

        public virtual ICollection<PatientSpecialistInteraction> PatientSpecialistInteractions { get; set; } = new HashSet<PatientSpecialistInteraction>();
    }
}
