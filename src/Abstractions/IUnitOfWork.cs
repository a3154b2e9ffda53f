/*
 * Saves pending changes of the underlying database context and opens transactions at a chosen
 * isolation level. Unspecified leaves the level to the database provider. Disposing the unit of
 * work releases its context.
 */
using System;
using System.Data;
using System.Threading;
using System.Threading.Tasks;

namespace WelreNo.CyleZo.API.Abstractions
{
    public interface IUnitOfWork : IDisposable, IAsyncDisposable
    {
        void SaveChanges();
        Task SaveChangesAsync(CancellationToken token = default);

        IUnitOfWorkTransaction CreateTransaction(IsolationLevel isolationLevel = IsolationLevel.Unspecified);
        Task<IUnitOfWorkTransaction> CreateTransactionAsync(
            IsolationLevel isolationLevel = IsolationLevel.Unspecified,
            CancellationToken token = default);
    }
}
