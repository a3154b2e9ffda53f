/*
 * Facility with a name, a two-factor flag and a creation time, plus its user memberships and
 * devices.
 */
#nullable disable
using System;
using System.Collections.Generic;

namespace WelreNo.CyleZo.API.Entities.Models
{
    public class Facility : BaseUuidEntity
    {
        /// <summary>
        /// Name is a required member, so new Facility { ... } must set it even though nullable
        /// checks are disabled.
        /// </summary>
        public required string Name { get; set; }

        public bool RequireTwoFactorAuthentication { get; set; }

        public DateTimeOffset CreationDate { get; set; }

        public virtual ICollection<UserFacility> UserFacilities { get; set; } = new HashSet<UserFacility>();

        public virtual ICollection<PhysiotherapyDevice> PhysiotherapyDevices { get; set; } = new HashSet<PhysiotherapyDevice>();
    }
}
