using WelreNo.CyleZo.API.Entities.Models;
using Microsoft.Extensions.Caching.Distributed;

namespace WelreNo.CyleZo.API.Cache;

/// <summary>
/// Keeps Guid to database id mappings in the distributed cache. The key holds the entity type,
/// because entities of different types can share a Guid (an owner, a specialist and their user).
/// </summary>
public class DatabaseIdCache<TEntity> : IDatabaseIdCache<TEntity> where TEntity : BaseUuidEntity
{
    private readonly IDistributedCache _cache;

    public DatabaseIdCache(IDistributedCache cache)
    {
        _cache = cache;
    }

    public uint? GetId(Guid uuid) => ToId(_cache.Get(GenerateKey(uuid)));

    public async Task<uint?> GetIdAsync(Guid uuid, CancellationToken token = default) =>
        ToId(await _cache.GetAsync(GenerateKey(uuid), token));

    public void SetId(TEntity entity) => _cache.Set(GenerateKey(entity.Uuid), BitConverter.GetBytes(entity.Id));

    public Task SetIdAsync(TEntity entity, CancellationToken token = default) =>
        _cache.SetAsync(GenerateKey(entity.Uuid), BitConverter.GetBytes(entity.Id), token);

    public void Invalidate(TEntity entity) => Invalidate(entity.Uuid);

    public void Invalidate(Guid uuid) => _cache.Remove(GenerateKey(uuid));

    public Task InvalidateAsync(TEntity entity, CancellationToken token = default) => InvalidateAsync(entity.Uuid, token);

    public Task InvalidateAsync(Guid uuid, CancellationToken token = default) => _cache.RemoveAsync(GenerateKey(uuid), token);

    private static string GenerateKey(Guid uuid) => $"databaseId-{typeof(TEntity).Name}-{uuid}";

    private static uint? ToId(byte[]? bytes) => bytes is null ? null : BitConverter.ToUInt32(bytes);
}
