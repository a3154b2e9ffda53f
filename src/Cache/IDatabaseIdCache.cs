/*
 * Caches the mapping from an entity's Guid to its numeric database id. Entries are set from an
 * entity and invalidated by entity or by bare uuid. A null id from GetId means no entry. The type
 * parameter is contravariant because entities are only passed in.
 */
using WelreNo.CyleZo.API.Entities.Models;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace WelreNo.CyleZo.API.Cache
{
    public interface IDatabaseIdCache<in TEntity> where TEntity : BaseUuidEntity
    {
        uint? GetId(Guid uuid);
        Task<uint?> GetIdAsync(Guid uuid, CancellationToken token = default);

        void SetId(TEntity entity);
        Task SetIdAsync(TEntity entity, CancellationToken token = default);

        void Invalidate(TEntity entity);
        void Invalidate(Guid uuid);

        Task InvalidateAsync(TEntity entity, CancellationToken token = default);
        Task InvalidateAsync(Guid uuid, CancellationToken token = default);
    }
}
