/*
 * Classification package with a name id, linked to training templates through
 * ClassificationPackageTrainingTemplate rows; the collection starts empty.
 */
#nullable disable
using System.Collections.Generic;

namespace WelreNo.CyleZo.API.Entities.Models
{
    public class ClassificationPackage : BaseUuidEntity
    {
        public string NameId { get; set; }

        public virtual ICollection<ClassificationPackageTrainingTemplate> ClassificationPackageTrainingTemplates { get; set; } = new HashSet<ClassificationPackageTrainingTemplate>();
    }
}
