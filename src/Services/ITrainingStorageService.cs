/*
 * Stores content entries per training. An entry is created, cleared, or appended to from a stream.
 * Commit and rollback take only the training id, so they act on the training rather than on one
 * entry. Each operation returns a FluentResults Result, and GetContentsAsync yields the entry's
 * content as a Stream.
 */
using FluentResults;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace WelreNo.CyleZo.API.Services
{
    public interface ITrainingStorageService
    {
        Task<Result<string>> NewEntryAsync(Guid trainingId, string entryId, CancellationToken token = default);
        Task<Result> ClearAsync(Guid trainingId, string entryId, CancellationToken token = default);
        Task<Result> AppendAsync(Guid trainingId, string entryId, Stream stream, CancellationToken token = default);
        Task<Result> CommitAsync(Guid trainingId, CancellationToken token = default);
        Task<Result> RollbackAsync(Guid trainingId, CancellationToken token = default);

        Task<Result<Stream>> GetContentsAsync(Guid trainingId, string entryId,
            CancellationToken token = default);
    }
}
