/*
 * Keeps cookie authentication tickets in a distributed cache, so the cookie only needs to carry a
 * random session key. StoreAsync creates a new GUID key and writes the serialized ticket under it.
 * RenewAsync overwrites the entry and RetrieveAsync reads and deserializes it. RemoveAsync deletes
 * it. Every method goes through GetCacheKey, so the prefixed cache key is always built the same
 * way.
 */
using WelreNo.CyleZo.API.Services;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.Extensions.Caching.Distributed;

namespace WelreNo.CyleZo.API.Session;

public class AuthenticationSessionStore : ITicketStore
{
    private readonly IDistributedCache _cache;
    private readonly IDataSerializer<AuthenticationTicket> _ticketSerializer;
    private readonly ICryptographicService _cryptographicService;

    public AuthenticationSessionStore(
        IDistributedCache cache,
        IDataSerializer<AuthenticationTicket> ticketSerializer,
        ICryptographicService cryptographicService)
    {
        _cache = cache;
        _ticketSerializer = ticketSerializer;
        _cryptographicService = cryptographicService;
    }

    public async Task<string> StoreAsync(AuthenticationTicket ticket)
    {
        var sessionKey = _cryptographicService.GetGuidV4().ToString();

        var cacheKey = GetCacheKey(sessionKey);

        // No cache entry options are passed here, so this code sets no expiry on the entry.
        await _cache.SetAsync(cacheKey, _ticketSerializer.Serialize(ticket));

        return sessionKey;
    }

    public async Task RenewAsync(string key, AuthenticationTicket ticket)
    {
        await _cache.SetAsync(GetCacheKey(key), _ticketSerializer.Serialize(ticket));
    }

    public async Task<AuthenticationTicket?> RetrieveAsync(string key)
    {
        var cachedTicket = await _cache.GetAsync(GetCacheKey(key));

        // A missing or evicted entry returns null instead of being deserialized.
        return cachedTicket != null ? _ticketSerializer.Deserialize(cachedTicket) : null;
    }

    public async Task RemoveAsync(string key) => await _cache.RemoveAsync(GetCacheKey(key));

    private string GetCacheKey(string sessionKey) => $"authSession-{sessionKey}";
}
