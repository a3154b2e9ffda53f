/*
 * Lock on a User with an IsActive flag; a user can hold several through PermanentLocks.
 */
#nullable disable
namespace WelreNo.CyleZo.API.Entities.Models
{
    public class PermanentLock : BaseEntity
    {
        public uint UserId { get; set; }

        public virtual User User { get; set; }

        public bool IsActive { get; set; }
    }
}
