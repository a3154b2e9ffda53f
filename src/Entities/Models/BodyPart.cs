/*
 * Body part with name and description ids, linked to training templates through
 * BodyPartTrainingTemplate rows; the collection starts empty, not null.
 */
#nullable disable
using System.Collections.Generic;

namespace WelreNo.CyleZo.API.Entities.Models
{
    public class BodyPart : BaseUuidEntity
    {
        public string NameId { get; set; }

        public string DescriptionId { get; set; }

        public virtual ICollection<BodyPartTrainingTemplate> BodyPartTrainingTemplates { get; set; } = new HashSet<BodyPartTrainingTemplate>();
    }
}
