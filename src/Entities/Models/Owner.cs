/*
 * Owner role tied to one UserFacility membership, with a free-text description.
 */
#nullable disable
namespace WelreNo.CyleZo.API.Entities.Models
{
    public class Owner : BaseUuidEntity
    {
        public uint UserFacilityId { get; set; }

        public virtual UserFacility UserFacility { get; set; }

        public string Description { get; set; }
    }
}
