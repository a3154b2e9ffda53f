/*
 * Queryable store for link entities, offering query, insert and delete but no update.
 */
using System.Linq;

namespace WelreNo.CyleZo.API.Abstractions
{
    public interface IManyToManyJunctionRepository<TEntity> : IQueryable<TEntity> where TEntity : class
    {
        IQueryable<TEntity> Get();

        void Insert(TEntity entity);

        void Delete(TEntity entity);
    }
}
