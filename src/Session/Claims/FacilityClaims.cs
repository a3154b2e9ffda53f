/*
 * Holds MessagePack-serializable lists of id claims for the owner, specialist and patient roles.
 * The explicit interface members expose the same lists as IEnumerable and are marked IgnoreMember,
 * so each list is serialized only once, under its Key index.
 */
using MessagePack;

namespace WelreNo.CyleZo.API.Session.Claims;

[MessagePackObject]
public class FacilityClaims : IFacilityClaims
{
    [IgnoreMember]
    IEnumerable<IIdClaims> IFacilityClaims.Owner => Owner;
    [IgnoreMember]
    IEnumerable<IIdClaims> IFacilityClaims.Specialist => Specialist;
    [IgnoreMember]
    IEnumerable<IIdClaims> IFacilityClaims.Patient => Patient;
    
    [Key(0)]
    public List<IdClaims> Owner { get; set; } = new List<IdClaims>();

    [Key(1)]
    public List<IdClaims> Specialist { get; set; } = new List<IdClaims>();

    [Key(2)]
    public List<IdClaims> Patient { get; set; } = new List<IdClaims>();
}
