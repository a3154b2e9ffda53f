/*
 * Stores training data as files in one directory per training id under the configured root. Each
 * entry is a file named by its entry id: NewEntryAsync registers it, ClearAsync and AppendAsync
 * change it, and CommitAsync creates a marker file named "commit" that freezes the training.
 * Before the marker exists, writes and RollbackAsync are allowed and reads fail; afterwards only
 * GetContentsAsync succeeds. All work is synchronous except the copy in AppendAsync, which is the
 * only place the cancellation token is used.
 */
using WelreNo.CyleZo.API.Errors;
using FluentResults;
using System.IO.Abstractions;
using WelreNo.CyleZo.API.Options;
using Microsoft.Extensions.Options;
using WelreNo.CyleZo.API.Extensions;

namespace WelreNo.CyleZo.API.Services
{
    public sealed class LocalFileTrainingStorageService : ITrainingStorageService
    {
        private const string TrainingDataCommitFileName = "commit";

        private readonly IFileSystem _fileSystem;
        private readonly string _trainingDataPath;

        public LocalFileTrainingStorageService(IFileSystem fileSystem, IOptions<TrainingStorageOptions> options)
        {
            _fileSystem = fileSystem;
            _trainingDataPath = options.Value.Directory!; // NonNull
        }

        public Task<Result<string>> NewEntryAsync(Guid trainingId, string entryId, CancellationToken token = default)
        {
            var directory = GetTrainingDataDirectory(trainingId);
            // The marker is checked before the entry is looked up, so a committed training reports
            // TrainingAlreadyCommitedError even for an invalid id.
            if (TrainingCommited(directory)) { return Task.FromResult(Result.Fail<string>(new TrainingAlreadyCommitedError(trainingId))); }
            GetEntry(directory, entryId).Touch();
            return Task.FromResult(entryId.ToResult());
        }

        public Task<Result> ClearAsync(Guid trainingId, string entryId, CancellationToken token = default)
        {
            var directory = GetTrainingDataDirectory(trainingId);
            if (TrainingCommited(directory)) { return Task.FromResult(Result.Fail(new TrainingAlreadyCommitedError(trainingId))); }
            var entryFile = GetEntry(directory, entryId);
            if (!entryFile.Exists) { return Task.FromResult(Result.Fail(new EntryNotRegisteredError(trainingId, entryId))); }
            // FileMode.Truncate empties the existing file. The stream is disposed at once because
            // only the truncation is wanted.
            entryFile.Open(FileMode.Truncate).Dispose();
            return Task.FromResult(Result.Ok());
        }

        public async Task<Result> AppendAsync(Guid trainingId, string entryId, Stream data, CancellationToken token = default)
        {
            var directory = GetTrainingDataDirectory(trainingId);
            if (TrainingCommited(directory)) { return Result.Fail(new TrainingAlreadyCommitedError(trainingId)); }
            var entryFile = GetEntry(directory, entryId);
            if (!entryFile.Exists) { return Result.Fail(new EntryNotRegisteredError(trainingId, entryId)); }
            var stream = entryFile.OpenWrite();
            // OpenWrite starts at position 0, so seeking to the end makes each call add after
            // earlier data. For example, appends of 3 and then 5 bytes leave an 8-byte entry.
            stream.Seek(0, SeekOrigin.End);
            await data.CopyToAsync(stream, token);
            await stream.DisposeAsync();
            return Result.Ok();
        }

        public Task<Result> CommitAsync(Guid trainingId, CancellationToken token = default)
        {
            var directory = GetTrainingDataDirectory(trainingId);
            var commitFile = GetCommitFile(directory);
            // Committing twice fails. A training with no entries can still be committed, because
            // only the marker is checked.
            if (TrainingCommited(commitFile)) { return Task.FromResult(Result.Fail(new TrainingAlreadyCommitedError(trainingId))); }
            commitFile.Touch();
            return Task.FromResult(Result.Ok());
        }

        public Task<Result> RollbackAsync(Guid trainingId, CancellationToken token = default)
        {
            var directory = GetTrainingDataDirectory(trainingId);
            if (TrainingCommited(directory)) { return Task.FromResult(Result.Fail(new TrainingAlreadyCommitedError(trainingId))); }
            // Only files directly in the training directory are deleted. The marker cannot be
            // among them, because a committed training was rejected above.
            foreach (var file in directory.GetFiles()) { file.Delete(); }
            return Task.FromResult(Result.Ok());
        }

        public Task<Result<Stream>> GetContentsAsync(Guid trainingId, string entryId, CancellationToken token = default)
        {
            var directory = GetTrainingDataDirectory(trainingId);
            var entry = GetEntry(directory, entryId);
            // GetEntry runs before this check, so an invalid id throws even for an uncommitted
            // training. The stream returned on success is open, and the caller must dispose it.
            if (!TrainingCommited(directory) || !entry.Exists) { return Task.FromResult(Result.Fail<Stream>(new EntryNotRegisteredError(trainingId, entryId))); }
            return Task.FromResult(entry.OpenRead().ToResult<Stream>());
        }


        /// <summary>
        /// The directory is named by the Guid's default hyphenated string, and every call goes
        /// through CreateIfNotExist, reads included.
        /// </summary>
        private IDirectoryInfo GetTrainingDataDirectory(Guid trainingId) => _fileSystem.GetDirectory(_trainingDataPath, trainingId.ToString()).CreateIfNotExist();

        private IFileInfo GetCommitFile(IDirectoryInfo directory) => directory.GetFile(TrainingDataCommitFileName);

        /// <summary>
        /// Rejects entry ids that resolve outside the training directory, such as "../x" or
        /// "sub/x", and the commit marker's name. This throws ArgumentException instead of
        /// returning a failed Result.
        /// </summary>
        private IFileInfo GetEntry(IDirectoryInfo directory, string entryId)
        {
            var entry = directory.GetFile(entryId);
            // Trailing separators are trimmed before an ordinal comparison. For example, under
            // /data/t the id "a.bin" has DirectoryName /data/t and passes, while "sub/a.bin" gives
            // /data/t/sub and throws.
            var directoryPath = Path.TrimEndingDirectorySeparator(directory.FullName);
            var entryDirectoryPath = entry.DirectoryName == null ? null : Path.TrimEndingDirectorySeparator(entry.DirectoryName);
            if (!string.Equals(directoryPath, entryDirectoryPath, StringComparison.Ordinal) || entry.Name == TrainingDataCommitFileName)
            {
                throw new ArgumentException("Invalid entry identifier", nameof(entryId));
            }
            return entry;
        }

        /// <summary>
        /// The marker's existence is the whole committed state; its contents are never read.
        /// </summary>
        private bool TrainingCommited(IFileInfo commitFile) => commitFile.Exists;

        private bool TrainingCommited(IDirectoryInfo directory) => TrainingCommited(GetCommitFile(directory));
    }
}
