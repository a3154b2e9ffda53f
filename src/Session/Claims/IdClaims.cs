/*
 * Pairs a numeric id with a Guid, serialized by MessagePack under keys 0 and 1.
 */
using MessagePack;

namespace WelreNo.CyleZo.API.Session.Claims;

[MessagePackObject]
public class IdClaims : IIdClaims
{
    [Key(0)]
    public uint Id { get; set; }

    [Key(1)]
    public Guid Uuid { get; set; }
}
