#nullable disable
using System;

namespace WelreNo.CyleZo.API.Entities.Models
{
    // User locked by the system, e.g. login attempts exceeded, etc.
    public class TemporaryLock : BaseEntity
    {
        public uint UserId { get; set; }

        public virtual User User { get; set; }

        /// <summary>
        /// Number of failed sign-ins counted toward this lock.
        /// </summary>
        public uint LoginFailedAttempts { get; set; }

        /// <summary>
        /// Moment at which the lock ends.
        /// </summary>
        public DateTimeOffset LockExpired { get; set; }
    }
}
