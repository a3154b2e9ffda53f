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
    /// Data access over one DbSet; the set itself is the queryable, so EF's async LINQ works on
    /// the repository directly. Changes are saved by the unit of work.
    /// </summary>
    internal class Repository<TEntity> : IRepository<TEntity>, IAsyncEnumerable<TEntity> where TEntity : BaseEntity
    {
        private readonly DbSet<TEntity> _set;

        public Repository(CyleZoDbContext context)
        {
            _set = context.Set<TEntity>();
        }

        public Type ElementType => ((IQueryable<TEntity>)_set).ElementType;
        public Expression Expression => ((IQueryable<TEntity>)_set).Expression;
        public IQueryProvider Provider => ((IQueryable<TEntity>)_set).Provider;
        public IEnumerator<TEntity> GetEnumerator() => ((IEnumerable<TEntity>)_set).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        public IAsyncEnumerator<TEntity> GetAsyncEnumerator(CancellationToken cancellationToken = default) =>
            ((IAsyncEnumerable<TEntity>)_set).GetAsyncEnumerator(cancellationToken);

        public IQueryable<TEntity> Get() => _set;

        public TEntity? GetById(uint id) => _set.Find(id);

        public TEntity? GetById(uint id, Func<IQueryable<TEntity>, IQueryable<TEntity>> include) =>
            include(_set).SingleOrDefault(x => x.Id == id);

        public TEntity? GetById(IIdClaims id) => GetById(id.Id);

        public TEntity? GetById(IIdClaims id, Func<IQueryable<TEntity>, IQueryable<TEntity>> include) =>
            GetById(id.Id, include);

        public ValueTask<TEntity?> GetByIdAsync(uint id, CancellationToken token = default) =>
            _set.FindAsync(new object[] { id }, token);

        public async ValueTask<TEntity?> GetByIdAsync(uint id,
            Func<IQueryable<TEntity>, IQueryable<TEntity>> include,
            CancellationToken token = default) =>
            await include(_set).SingleOrDefaultAsync(x => x.Id == id, token);

        public ValueTask<TEntity?> GetByIdAsync(IIdClaims id, CancellationToken token = default) =>
            GetByIdAsync(id.Id, token);

        public ValueTask<TEntity?> GetByIdAsync(IIdClaims id,
            Func<IQueryable<TEntity>, IQueryable<TEntity>> include,
            CancellationToken token = default) =>
            GetByIdAsync(id.Id, include, token);

        public void Insert(TEntity entity) => _set.Add(entity);

        public void Update(TEntity entity) => _set.Update(entity);

        public void Delete(TEntity entity) => _set.Remove(entity);

        public void Delete(uint id)
        {
            var entity = _set.Find(id);

            if (entity is not null)
                _set.Remove(entity);
        }
    }

    /// <summary>
    /// The same wrapper for junction rows, which have no id of their own.
    /// </summary>
    internal class ManyToManyJunctionRepository<TEntity> : IManyToManyJunctionRepository<TEntity> where TEntity : class
    {
        private readonly DbSet<TEntity> _set;

        public ManyToManyJunctionRepository(CyleZoDbContext context)
        {
            _set = context.Set<TEntity>();
        }

        public Type ElementType => ((IQueryable<TEntity>)_set).ElementType;
        public Expression Expression => ((IQueryable<TEntity>)_set).Expression;
        public IQueryProvider Provider => ((IQueryable<TEntity>)_set).Provider;
        public IEnumerator<TEntity> GetEnumerator() => ((IEnumerable<TEntity>)_set).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public IQueryable<TEntity> Get() => _set;

        public void Insert(TEntity entity) => _set.Add(entity);

        public void Delete(TEntity entity) => _set.Remove(entity);
    }

    internal sealed class DateTimeProvider : IDateTimeProvider
    {
        public DateTimeOffset Now => DateTimeOffset.Now;
    }
}
