/*
 * Device belonging to one Facility, with a display name and a MAC address kept as a string.
 */
#nullable disable
namespace WelreNo.CyleZo.API.Entities.Models
{
    public class PhysiotherapyDevice : BaseUuidEntity
    {
        public uint FacilityId { get; set; }

        public virtual Facility Facility { get; set; }

        public string DeviceName { get; set; }

        public string MacAddress { get; set; }
    }
}
