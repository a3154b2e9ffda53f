/*
 * Generic data access contract for entities derived from BaseEntity. The repository is itself
 * queryable. It adds lookups by numeric id or by an IIdClaims value, each in a sync and a
 * ValueTask form, plus insert, update and delete. Each lookup returns a nullable entity.
 */
using WelreNo.CyleZo.API.Entities.Models;
using WelreNo.CyleZo.API.Session.Claims;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace WelreNo.CyleZo.API.Abstractions
{
    public interface IRepository<TEntity> : IQueryable<TEntity> where TEntity : BaseEntity
    {
        IQueryable<TEntity> Get();

        TEntity? GetById(uint id);
        /// <summary>
        /// The include function rewrites the query before the id lookup; UuidRepository passes it
        /// on unchanged to the numeric-id path.
        /// </summary>
        TEntity? GetById(uint id, Func<IQueryable<TEntity>, IQueryable<TEntity>> include);
        TEntity? GetById(IIdClaims id);
        TEntity? GetById(IIdClaims id, Func<IQueryable<TEntity>, IQueryable<TEntity>> include);

        ValueTask<TEntity?> GetByIdAsync(uint id, CancellationToken token = default);
        ValueTask<TEntity?> GetByIdAsync(uint id,
            Func<IQueryable<TEntity>, IQueryable<TEntity>> include,
            CancellationToken token = default);
        ValueTask<TEntity?> GetByIdAsync(IIdClaims id, CancellationToken token = default);
        ValueTask<TEntity?> GetByIdAsync(IIdClaims id,
            Func<IQueryable<TEntity>, IQueryable<TEntity>> include,
            CancellationToken token = default);

        void Insert(TEntity entity);
        void Update(TEntity entity);
        void Delete(TEntity entity);
        void Delete(uint id);
    }
}
