using MessagePack;
using Microsoft.Extensions.Caching.Distributed;

namespace WelreNo.CyleZo.API.Extensions;

public static class IDistributedCacheExtensions
{
    public static Task SetMsgPackAsync<T>(this IDistributedCache cache, string key, T value,
        DistributedCacheEntryOptions? options = null, CancellationToken token = default) =>
        cache.SetAsync(key, MessagePackSerializer.Serialize(value, cancellationToken: token),
            options ?? new DistributedCacheEntryOptions(), token);

    /// <summary>
    /// Returns default when the key is not cached.
    /// </summary>
    public static async Task<T?> GetMsgPackAsync<T>(this IDistributedCache cache, string key,
        CancellationToken token = default)
    {
        var bytes = await cache.GetAsync(key, token);
        return bytes is null ? default : MessagePackSerializer.Deserialize<T>(bytes, cancellationToken: token);
    }

    public static Task SetGuidAsync(this IDistributedCache cache, string key, Guid value,
        DistributedCacheEntryOptions? options = null, CancellationToken token = default) =>
        cache.SetAsync(key, value.ToByteArray(), options ?? new DistributedCacheEntryOptions(), token);

    /// <summary>
    /// Returns null when the key is not cached.
    /// </summary>
    public static async Task<Guid?> GetGuidAsync(this IDistributedCache cache, string key,
        CancellationToken token = default)
    {
        var bytes = await cache.GetAsync(key, token);
        return bytes is null ? null : new Guid(bytes);
    }
}
