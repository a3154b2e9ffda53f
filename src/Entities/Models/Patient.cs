/*
 * Patient role record tied to one UserFacility, so a patient is a user within a particular
 * facility. It carries a PatientType, a therapy goal, a description and an AdditionalData byte
 * array. It also collects the patient's comments, trainings and the rows linking it to
 * specialists.
 */
#nullable disable
using WelreNo.CyleZo.API.Entities.Models.Enums;
using System.Collections.Generic;

namespace WelreNo.CyleZo.API.Entities.Models
{
    public class Patient : BaseUuidEntity
    {
        public uint UserFacilityId { get; set; }

        public virtual UserFacility UserFacility { get; set; }

        public PatientType PatientType { get; set; }

        public string GoalOfPhysiotherapy { get; set; }

        public string Description { get; set; }

        public byte[] AdditionalData { get; set; }

        public virtual ICollection<PatientComment> PatientComments { get; set; } = new HashSet<PatientComment>();

        /// <summary>
        /// Links to lead specialists; each PatientLeadSpecialist row carries its own IsActive flag.
        /// </summary>
        public virtual ICollection<PatientLeadSpecialist> PatientLeadSpecialists { get; set; } = new HashSet<PatientLeadSpecialist>();

        public virtual ICollection<PatientSpecialistFavoriteTrainingTemplate> PatientSpecialistFavoriteTrainingTemplates { get; set; } = new HashSet<PatientSpecialistFavoriteTrainingTemplate>();

        public virtual ICollection<Training> Trainings { get; set; } = new HashSet<Training>();

        public virtual ICollection<PatientSpecialistInteraction> PatientSpecialistInteractions { get; set; } = new HashSet<PatientSpecialistInteraction>();
    }
}
