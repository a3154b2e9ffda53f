/*
 * Reusable training definition with name and description ids, an image string, an optional
 * duration, an archived flag, a VisibilityLevel and the exercises as a byte array. It belongs to
 * one TrainingType and may name a PhysiotherapyDevice. Join rows link it to body parts,
 * classification packages, Icd10 entries and patient favourites.
 */
#nullable disable
using WelreNo.CyleZo.API.Entities.Models.Enums;
using System;
using System.Collections.Generic;

namespace WelreNo.CyleZo.API.Entities.Models
{
    public class TrainingTemplate : BaseUuidEntity
    {
        public string NameId { get; set; }

        public string DescriptionId { get; set; }

        public string Image { get; set; }

        public TimeSpan? Duration { get; set; }

        public uint TrainingTypeId { get; set; }

        /// <summary>
        /// Nullable, so a template need not use a device; in that case PhysiotherapyDevice is null.
        /// </summary>
        public uint? PhysiotherapyDeviceId { get; set; }

        public bool Archived { get; set; }

        public VisibilityLevel VisibilityLevel { get; set; }

        public byte[] Exercises { get; set; }

        public virtual TrainingType TrainingType { get; set; }

        public virtual PhysiotherapyDevice PhysiotherapyDevice { get; set; }

        public virtual ICollection<PatientSpecialistFavoriteTrainingTemplate> PatientSpecialistFavoriteTrainingTemplates { get; set; } = new HashSet<PatientSpecialistFavoriteTrainingTemplate>();

        public virtual ICollection<BodyPartTrainingTemplate> BodyPartTrainingTemplates { get; set; } = new HashSet<BodyPartTrainingTemplate>();

        public virtual ICollection<ClassificationPackageTrainingTemplate> ClassificationPackageTrainingTemplates { get; set; } = new HashSet<ClassificationPackageTrainingTemplate>();

        public virtual ICollection<Icd10TrainingTemplate> Icd10DiagnoseTrainingTemplates { get; set; } = new HashSet<Icd10TrainingTemplate>();
    }
}
