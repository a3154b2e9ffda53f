/*
 * Join row between a User and an Icd10 entry, with no Id of its own.
 */
#nullable disable
namespace WelreNo.CyleZo.API.Entities.Models
{
    public class UserIcd10
    {
        public uint UserId { get; set; }

        public uint Icd10Id { get; set; }

        public virtual User User { get; set; }

        public virtual Icd10 Icd10 { get; set; }
    }
}
