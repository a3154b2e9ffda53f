/*
 * Category of training with a name id; each TrainingTemplate points at one category through
 * TrainingTypeId.
 */
#nullable disable
using System.Collections.Generic;

namespace WelreNo.CyleZo.API.Entities.Models
{
    public class TrainingType : BaseUuidEntity
    {
        public string NameId { get; set; }

        public virtual ICollection<TrainingTemplate> TrainingTemplates { get; set; } = new HashSet<TrainingTemplate>();
    }
}
