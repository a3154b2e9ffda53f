/*
 * Handle for an open database transaction that is committed or rolled back and then disposed, each
 * in sync or async form.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace WelreNo.CyleZo.API.Abstractions
{
    public interface IUnitOfWorkTransaction : IDisposable, IAsyncDisposable
    {
        void Commit();
        Task CommitAsync(CancellationToken token = default);

        void Rollback();
        Task RollbackAsync(CancellationToken token = default);
    }
}
