/*
 * Join row pairing one BodyPart with one TrainingTemplate by their integer ids; it has no Id of
 * its own.
 */
#nullable disable
namespace WelreNo.CyleZo.API.Entities.Models
{
    public class BodyPartTrainingTemplate
    {
        public uint BodyPartId { get; set; }

        public uint TrainingTemplateId { get; set; }

        public virtual BodyPart BodyPart { get; set; }

        public virtual TrainingTemplate TrainingTemplate { get; set; }
    }
}
