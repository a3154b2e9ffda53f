/*
 * Join row between Icd10 and TrainingTemplate; its key to Icd10 is named Icd10DiagnoseId, not
 * after the Icd10 navigation.
 */
#nullable disable
namespace WelreNo.CyleZo.API.Entities.Models
{
    public class Icd10TrainingTemplate
    {
        public uint Icd10DiagnoseId { get; set; }

        public virtual Icd10 Icd10 { get; set; }

        public uint TrainingTemplateId { get; set; }

        public virtual TrainingTemplate TrainingTemplate { get; set; }
    }
}
