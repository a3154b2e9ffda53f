/*
 * Resolves Guid-keyed entities through an id cache that maps each uuid to its numeric database id.
 * On a cache hit the lookup goes through the base repository's numeric-id path. On a miss it
 * queries the table directly by the Uuid column. Deletes follow the same split, and a hit also
 * drops the cache entry so the uuid no longer maps to the removed row's id.
 */
using WelreNo.CyleZo.API.Cache;
using WelreNo.CyleZo.API.Entities;
using WelreNo.CyleZo.API.Entities.Models;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace WelreNo.CyleZo.API.Abstractions
{
    internal class UuidRepository<TEntity> : Repository<TEntity>, IUuidRepository<TEntity> where TEntity : BaseUuidEntity
    {
        /// <summary>
        /// Maps a uuid to a numeric id. A null result means the uuid is not cached, not that the
        /// row is missing.
        /// </summary>
        private readonly IDatabaseIdCache<TEntity> _idCache;

        public UuidRepository(
            CyleZoDbContext context,
            IDatabaseIdCache<TEntity> idCache) : base(context)
        {
            _idCache = idCache;
        }

        public TEntity? GetById(Guid uuid)
        {
            uint? databaseId = _idCache.GetId(uuid);

            // On a miss, fall back to a query on the Uuid column so that an uncached uuid still
            // finds its row.
            if (!databaseId.HasValue)
                return GetFromDatabase(uuid);

            return base.GetById(databaseId.Value);
        }

        public TEntity? GetById(Guid uuid, Func<IQueryable<TEntity>, IQueryable<TEntity>> include)
        {
            uint? databaseId = _idCache.GetId(uuid);

            if (!databaseId.HasValue)
                return GetFromDatabase(uuid, include);

            return base.GetById(databaseId.Value, include);
        }

        public async ValueTask<TEntity?> GetByIdAsync(
            Guid uuid,
            CancellationToken token = default)
        {
            uint? databaseId = await _idCache.GetIdAsync(uuid, token);

            if (databaseId.HasValue)
                return await base.GetByIdAsync(databaseId.Value, token);

            return await GetFromDatabaseAsync(uuid, null, token);
        }

        public async ValueTask<TEntity?> GetByIdAsync(
            Guid uuid,
            Func<IQueryable<TEntity>, IQueryable<TEntity>> include,
            CancellationToken token = default)
        {
            uint? databaseId = await _idCache.GetIdAsync(uuid, token);

            if (databaseId.HasValue)
                return await base.GetByIdAsync(databaseId.Value, include, token);

            return await GetFromDatabaseAsync(uuid, include, token);
        }

        public void Delete(Guid uuid)
        {
            uint? databaseId = _idCache.GetId(uuid);

            if (databaseId.HasValue)
            {
                base.Delete(databaseId.Value);
                // Invalidate after the delete so later lookups of this uuid miss the cache instead
                // of reusing the old numeric id.
                _idCache.Invalidate(uuid);

                return;
            }

            // On a cache miss, load the row by uuid first, because the base delete needs either an
            // entity or its numeric id. When no row matches, nothing is deleted.
            TEntity? entity = GetFromDatabase(uuid);

            if (entity is not null)
                base.Delete(entity);
        }

        public async Task DeleteAsync(Guid uuid, CancellationToken token = default)
        {
            uint? databaseId = await _idCache.GetIdAsync(uuid, token);

            if (databaseId.HasValue)
            {
                base.Delete(databaseId.Value);
                await _idCache.InvalidateAsync(uuid, token);

                return;
            }

            TEntity? entity = await GetFromDatabaseAsync(uuid, null, token);

            if (entity is not null)
                base.Delete(entity);
        }

        /// <summary>
        /// The include callback runs before the uuid filter, so it rewrites the unfiltered query
        /// returned by Get.
        /// </summary>
        private TEntity? GetFromDatabase(Guid uuid, Func<IQueryable<TEntity>, IQueryable<TEntity>>? include = null)
        {
            IQueryable<TEntity> query = Get();

            if (include is not null)
                query = include(query);

            // SingleOrDefault yields null when no row matches and throws if more than one does.
            return query.SingleOrDefault(x => x.Uuid == uuid);
        }

        private async Task<TEntity?> GetFromDatabaseAsync(Guid uuid,
            Func<IQueryable<TEntity>, IQueryable<TEntity>>? include,
            CancellationToken token)
        {
            IQueryable<TEntity> query = Get();

            if (include is not null)
                query = include(query);

            // Returns the first matching row, or null when none match.
            return await query.FirstOrDefaultAsync(x => x.Uuid == uuid, token);
        }
    }
}
