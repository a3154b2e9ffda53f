/*
 * Extends the numeric-id repository with lookups and deletes by Guid, for entities derived from
 * BaseUuidEntity. The Guid overloads sit beside the inherited uint and IIdClaims ones, so a call
 * resolves by argument type. Of the deletes, only the Guid one has an async form.
 */
using WelreNo.CyleZo.API.Entities.Models;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace WelreNo.CyleZo.API.Abstractions
{
    public interface IUuidRepository<TEntity> : IRepository<TEntity> where TEntity : BaseUuidEntity
    {
        TEntity? GetById(Guid uuid);
        TEntity? GetById(Guid uuid, Func<IQueryable<TEntity>, IQueryable<TEntity>> include);

        ValueTask<TEntity?> GetByIdAsync(Guid uuid, CancellationToken token = default);
        ValueTask<TEntity?> GetByIdAsync(Guid uuid,
            Func<IQueryable<TEntity>, IQueryable<TEntity>> include,
            CancellationToken token = default);

        void Delete(Guid uuid);
        Task DeleteAsync(Guid uuid, CancellationToken token = default);
    }
}
