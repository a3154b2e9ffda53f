/*
 * Join row pairing one ClassificationPackage with one TrainingTemplate by their integer ids, with
 * no Id of its own.
 */
#nullable disable
namespace WelreNo.CyleZo.API.Entities.Models
{
    public class ClassificationPackageTrainingTemplate
    {
        public uint ClassificationPackageId { get; set; }

        public virtual ClassificationPackage ClassificationPackage { get; set; }

        public uint TrainingTemplateId { get; set; }

        public virtual TrainingTemplate TrainingTemplate { get; set; }
    }
}
