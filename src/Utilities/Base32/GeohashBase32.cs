/*
 * Geohash alphabet of digits and lowercase letters without a, i, l and o; uppercase is rejected.
 */
namespace WelreNo.CyleZo.API.Utilities.Base32;

/// <summary>
/// https://en.wikipedia.org/wiki/Geohash
/// </summary>
public class GeohashBase32 : Base32Base
{
    public GeohashBase32()
        : base("0123456789bcdefghjkmnpqrstuvwxyz") { }
}
