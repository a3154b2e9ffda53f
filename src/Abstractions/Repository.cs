using WelreNo.CyleZo.API.Entities;
using WelreNo.CyleZo.API.Entities.Models;
using WelreNo.CyleZo.API.Session.Claims;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;

namespace WelreNo.CyleZo.API.Abstractions
{
    /// <summary>
    /// One DbSet as the queryable itself, so EF's async LINQ works on a repository directly.
    /// Changes are saved by the unit of work.
    /// </summary>
    internal abstract class DbSetQueryable<TEntity> : IQueryable<TEntity>, IAsyncEnumerable<TEntity> where TEntity : class
    {
        protected readonly DbSet<TEntity> Set;

        protected DbSetQueryable(CyleZoDbContext context)
        {
            Set = context.Set<TEntity>();
        }

        public Type ElementType => ((IQueryable<TEntity>)Set).ElementType;
        public Expression Expression => ((IQueryable<TEntity>)Set).Expression;
        public IQueryProvider Provider => ((IQueryable<TEntity>)Set).Provider;
        public IEnumerator<TEntity> GetEnumerator() => ((IEnumerable<TEntity>)Set).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        public IAsyncEnumerator<TEntity> GetAsyncEnumerator(CancellationToken cancellationToken = default) =>
            ((IAsyncEnumerable<TEntity>)Set).GetAsyncEnumerator(cancellationToken);

        public IQueryable<TEntity> Get() => Set;

        public void Insert(TEntity entity) => Set.Add(entity);

        public void Delete(TEntity entity) => Set.Remove(entity);
    }

    internal class Repository<TEntity> : DbSetQueryable<TEntity>, IRepository<TEntity> where TEntity : BaseEntity
    {
        public Repository(CyleZoDbContext context) : base(context)
        {
        }

        public TEntity? GetById(uint id) => Set.Find(id);

        public TEntity? GetById(uint id, Func<IQueryable<TEntity>, IQueryable<TEntity>> include) =>
            include(Set).SingleOrDefault(x => x.Id == id);

        public TEntity? GetById(IIdClaims id) => GetById(id.Id);

        public TEntity? GetById(IIdClaims id, Func<IQueryable<TEntity>, IQueryable<TEntity>> include) =>
            GetById(id.Id, include);

        public ValueTask<TEntity?> GetByIdAsync(uint id, CancellationToken token = default) =>
            Set.FindAsync(new object[] { id }, token);

        public async ValueTask<TEntity?> GetByIdAsync(uint id,
            Func<IQueryable<TEntity>, IQueryable<TEntity>> include,
            CancellationToken token = default) =>
            await include(Set).SingleOrDefaultAsync(x => x.Id == id, token);

        public ValueTask<TEntity?> GetByIdAsync(IIdClaims id, CancellationToken token = default) =>
            GetByIdAsync(id.Id, token);

        public ValueTask<TEntity?> GetByIdAsync(IIdClaims id,
            Func<IQueryable<TEntity>, IQueryable<TEntity>> include,
            CancellationToken token = default) =>
            GetByIdAsync(id.Id, include, token);

        public void Update(TEntity entity) => Set.Update(entity);

        public void Delete(uint id)
        {
            var entity = Set.Find(id);

            if (entity is not null)
                Set.Remove(entity);
        }
    }

    /// <summary>
    /// Junction rows, which have no id of their own.
    /// </summary>
    internal class ManyToManyJunctionRepository<TEntity> : DbSetQueryable<TEntity>, IManyToManyJunctionRepository<TEntity> where TEntity : class
    {
        public ManyToManyJunctionRepository(CyleZoDbContext context) : base(context)
        {
        }
    }

    internal sealed class DateTimeProvider : IDateTimeProvider
    {
        public DateTimeOffset Now => DateTimeOffset.Now;
    }
}
