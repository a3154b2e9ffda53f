/*
 * Three-way row marking a TrainingTemplate as a favourite for one patient and specialist pair; it
 * holds only the three ids and their navigations.
 */
#nullable disable
namespace WelreNo.CyleZo.API.Entities.Models
{
    public class PatientSpecialistFavoriteTrainingTemplate
    {
        public uint PatientId { get; set; }

        public virtual Patient Patient { get; set; }

        public uint SpecialistId { get; set; }

        public virtual Specialist Specialist { get; set; }

        public uint TrainingTemplateId { get; set; }

        public virtual TrainingTemplate TrainingTemplate { get; set; }
    }
}
