/*
 * Icd10 entity with a name id, linked to training templates through Icd10TrainingTemplate rows and
 * to users through UserIcd10 rows.
 */
#nullable disable
using System.Collections.Generic;

namespace WelreNo.CyleZo.API.Entities.Models
{
    public class Icd10 : BaseUuidEntity
    {
        public string NameId { get; set; }

        public virtual ICollection<Icd10TrainingTemplate> Icd10TrainingTemplates { get; set; } = new HashSet<Icd10TrainingTemplate>();

        public virtual ICollection<UserIcd10> UserIcd10 { get; set; } = new HashSet<UserIcd10>();
    }
}
