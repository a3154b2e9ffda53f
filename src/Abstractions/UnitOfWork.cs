/*
 * Implements the unit of work on one CyleZoDbContext. Saving forwards to the context. Transactions
 * are begun on its Database facade and wrapped in a private nested class that exposes commit,
 * rollback and dispose. Because the transaction belongs to the same context, later SaveChanges
 * calls on that context run inside it until it is committed or rolled back. Disposing the unit of
 * work disposes the context itself.
 */
using WelreNo.CyleZo.API.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Data;
using System.Threading;
using System.Threading.Tasks;

namespace WelreNo.CyleZo.API.Abstractions
{
    internal sealed class UnitOfWork : IUnitOfWork
    {
        /// <summary>
        /// The only state. Every member acts on this context, so anything using the same instance
        /// sees the saves and transactions begun here.
        /// </summary>
        private readonly CyleZoDbContext _context;

        public UnitOfWork(CyleZoDbContext context)
        {
            _context = context;
        }

        public void SaveChanges()
        {
            _context.SaveChanges();
        }

        public Task SaveChangesAsync(CancellationToken token = default)
        {
            return _context.SaveChangesAsync(token);
        }

        public IUnitOfWorkTransaction CreateTransaction(IsolationLevel isolationLevel = IsolationLevel.Unspecified)
        {
            return TransactionWrapper.Create(_context, isolationLevel);
        }

        /// <summary>
        /// Task&lt;T&gt; is not covariant, so the wrapper is awaited and returned as the interface
        /// rather than handing back the inner task.
        /// </summary>
        public async Task<IUnitOfWorkTransaction> CreateTransactionAsync(
            IsolationLevel isolationLevel = IsolationLevel.Unspecified,
            CancellationToken token = default)
        {
            TransactionWrapper wrapper = await TransactionWrapper.CreateAsync(_context, isolationLevel, token);

            return wrapper;
        }

        /// <summary>
        /// Disposes the context passed to the constructor, so nothing else holding that instance
        /// can use it afterwards.
        /// </summary>
        public void Dispose()
        {
            _context.Dispose();
        }

        public ValueTask DisposeAsync()
        {
            return _context.DisposeAsync();
        }

        /// <summary>
        /// The constructor is private and the outer class cannot call it, so a wrapper exists only
        /// around a transaction just begun by Create or CreateAsync.
        /// </summary>
        private class TransactionWrapper : IUnitOfWorkTransaction
        {
            private readonly IDbContextTransaction _transaction;

            private TransactionWrapper(IDbContextTransaction transaction)
            {
                _transaction = transaction;
            }

            internal static TransactionWrapper Create(CyleZoDbContext context, IsolationLevel isolationLevel)
            {
                IDbContextTransaction transaction = context.Database.BeginTransaction(isolationLevel);

                return new TransactionWrapper(transaction);
            }

            internal static async Task<TransactionWrapper> CreateAsync(CyleZoDbContext context,
                IsolationLevel isolationLevel,
                CancellationToken token)
            {
                IDbContextTransaction transaction = await context.Database.BeginTransactionAsync(isolationLevel, token);

                return new TransactionWrapper(transaction);
            }

            public void Commit()
            {
                _transaction.Commit();
            }

            public async Task CommitAsync(CancellationToken token = default)
            {
                await _transaction.CommitAsync(token);
            }

            public void Rollback()
            {
                _transaction.Rollback();
            }

            public async Task RollbackAsync(CancellationToken token = default)
            {
                await _transaction.RollbackAsync(token);
            }

            public void Dispose()
            {
                _transaction.Dispose();
            }

            public async ValueTask DisposeAsync()
            {
                await _transaction.DisposeAsync();
            }
        }
    }
}
