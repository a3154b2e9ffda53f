using MessagePack;

namespace WelreNo.CyleZo.API.Cache;

/// <summary>
/// A licence as kept in the cache; a null bound is an open one.
/// </summary>
[MessagePackObject]
public class CachedLicense
{
    [Key(0)]
    public required string Sku { get; set; }

    [Key(1)]
    public DateTimeOffset? ValidFrom { get; set; }

    [Key(2)]
    public DateTimeOffset? ValidTo { get; set; }
}
