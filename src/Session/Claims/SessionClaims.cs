/*
 * MessagePack stores only UserId and Facility, under integer keys 0 and 1, skipping the interface
 * views; both properties start as new objects rather than null.
 */
using MessagePack;

namespace WelreNo.CyleZo.API.Session.Claims
{
    [MessagePackObject]
    public class SessionClaims : ISessionClaims
    {
        [IgnoreMember]
        IIdClaims ISessionClaims.UserId => UserId;

        [IgnoreMember]
        IFacilityClaims ISessionClaims.Facility => Facility;

        [Key(0)]
        public IdClaims UserId { get; set; } = new IdClaims();
        [Key(1)]
        public FacilityClaims Facility { get; set; } = new FacilityClaims();
    }
}
