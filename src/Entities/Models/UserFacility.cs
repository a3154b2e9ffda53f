/*
 * Membership of one User in one Facility, with its own Id. Owner, Specialist and Patient records
 * point at a membership rather than at the user, so each role a user holds is tied to a facility.
 */
#nullable disable
using System.Collections.Generic;

namespace WelreNo.CyleZo.API.Entities.Models
{
    public class UserFacility : BaseEntity
    {
        public uint UserId { get; set; }

        public virtual User User { get; set; }

        public uint FacilityId { get; set; }

        public virtual Facility Facility { get; set; }

        public virtual ICollection<Owner> Owners { get; set; } = new HashSet<Owner>();

        public virtual ICollection<Specialist> Specialists { get; set; } = new HashSet<Specialist>();

        public virtual ICollection<Patient> Patients { get; set; } = new HashSet<Patient>();
    }
}
