using WelreNo.CyleZo.API.Extensions;
using Microsoft.Extensions.Caching.Distributed;

namespace WelreNo.CyleZo.API.Cache;

public class LicenseCache : ILicenseCache
{
    private readonly IDistributedCache _cache;

    public LicenseCache(IDistributedCache cache)
    {
        _cache = cache;
    }

    /// <summary>
    /// Answers null, not an empty list, when the facility has no cached entry: the store treats
    /// any other answer as a hit.
    /// </summary>
    public async Task<IEnumerable<CachedLicense>> GetLicensesAsync(Guid facilityId, CancellationToken token = default) =>
        (await _cache.GetMsgPackAsync<CachedLicense[]>(GenerateKey(facilityId), token))!;

    public Task SetLicensesAsync(Guid facilityId, IEnumerable<CachedLicense> licenses, CancellationToken token = default) =>
        _cache.SetMsgPackAsync(GenerateKey(facilityId), licenses.ToArray(), token: token);

    private static string GenerateKey(Guid facilityId) => $"license-{facilityId}";
}
