/*
 * Stores training data as files, with one directory per training id under a configurable root and
 * one file per entry id. A marker file named commit freezes a training. NewEntry, Clear, Append,
 * Commit and Rollback refuse once the marker exists, while GetContents serves entries only after
 * it exists. The expected order is NewEntry, then repeated Append calls, then Commit; Clear or
 * Rollback discard data before the commit.
 */
using System.IO.Abstractions;
using FluentResults;

namespace WelreNo.CyleZo.API.Services;

using Extensions;
using Options;

public sealed class TrainingStorageService : ITrainingStorageService
{
    private const string TrainingDataPath = @"/var/local/welreno/exo-clinic-backend/trainings/";
    private const string TrainingDataCommitFileName = @"commit";
    
    private readonly IFileSystem _fileSystem;
    
    /// <summary>
    /// Root directory in use; a non-null options.Directory overrides the built-in path.
    /// </summary>
    private readonly string trainingDataPath;

    public TrainingStorageService(
        IFileSystem fileSystem,
        TrainingStorageOptions options
    ) {
        _fileSystem = fileSystem;
        trainingDataPath = options.Directory ?? TrainingDataPath;
    }

    public Result<string> NewEntry(Guid trainingId, string entryId)
    {
        var directoryInfo = GetTrainingDataDirectory(trainingId);
        
        var commitFileInfo = directoryInfo.GetFile(TrainingDataCommitFileName);
        
        if (commitFileInfo.Exists) {
            return Result.Fail(new TrainingStorageServiceTrainingAlreadyCommitedError());
        }
        
        var entryFileInfo = directoryInfo.GetFile(entryId);
        
        // Creating the empty file is what registers the entry, because Append and Clear test for
        // its existence.
        entryFileInfo.Touch();
        
        return entryId;
    }
    
    public Result Clear(Guid trainingId, string entryId)
    {
        var directoryInfo = GetTrainingDataDirectory(trainingId);
        
        var commitFileInfo = directoryInfo.GetFile(TrainingDataCommitFileName);
        if (commitFileInfo.Exists) {
            return Result.Fail(new TrainingStorageServiceTrainingAlreadyCommitedError());
        }

        var entryFileInfo = directoryInfo.GetFile(entryId);
        if (!entryFileInfo.Exists) {
            return Result.Fail(new TrainingStorageServiceEntryNotRegisteredError());
        }
        
        // Deleting the file unregisters the entry, so Append fails until NewEntry runs again.
        entryFileInfo.Delete();

        return Result.Ok();
    }

    async public Task<Result> Append(Guid trainingId, string entryId, Stream data)
    {
        var directoryInfo = GetTrainingDataDirectory(trainingId);
        
        var commitFileInfo = directoryInfo.GetFile(TrainingDataCommitFileName);
        if (commitFileInfo.Exists) {
            return Result.Fail(new TrainingStorageServiceTrainingAlreadyCommitedError());
        }

        var entryFileInfo = directoryInfo.GetFile(entryId);
        if (!entryFileInfo.Exists) {
            return Result.Fail(new TrainingStorageServiceEntryNotRegisteredError());
        }
        
        // Append mode writes at the end of the file, so repeated calls concatenate their chunks in
        // call order.
        var stream = entryFileInfo.Open(FileMode.Append);
        await data.CopyToAsync(stream);
        await stream.DisposeAsync();
        
        return Result.Ok();
    }

    public Result Commit(Guid trainingId) {
        var directoryInfo = GetTrainingDataDirectory(trainingId);
        
        var commitFileInfo = directoryInfo.GetFile(TrainingDataCommitFileName);
        if (commitFileInfo.Exists) {
            return Result.Fail(new TrainingStorageServiceTrainingAlreadyCommitedError());
        }
        
        // The empty marker file is the commit. From here on, writes are refused and reads are
        // allowed.
        commitFileInfo.Touch();
        
        return Result.Ok();
    }

    public Result Rollback(Guid trainingId) {
        var directoryInfo = GetTrainingDataDirectory(trainingId);
        
        var commitFileInfo = directoryInfo.GetFile(TrainingDataCommitFileName);
        if (commitFileInfo.Exists) {
            return Result.Fail(new TrainingStorageServiceTrainingAlreadyCommitedError());
        }
        
        // Deletes every top-level file in the training directory, which are entries only since the
        // marker is known to be absent. The directory itself and any subdirectories remain.
        foreach (var fileInfo in directoryInfo.GetFiles()) {
            fileInfo.Delete();
        }
        
        return Result.Ok();
    }

    public Result<Stream> GetContents(Guid trainingId, string entryId) {
        var directoryInfo = GetTrainingDataDirectory(trainingId);
        
        var commitFileInfo = directoryInfo.GetFile(TrainingDataCommitFileName);
        var entryFileInfo = directoryInfo.GetFile(entryId);
        
        // Reads are allowed only after a commit. An uncommitted training reports
        // entry-not-registered even when the entry file exists.
        if (!commitFileInfo.Exists || !entryFileInfo.Exists) {
            return Result.Fail<Stream>(new TrainingStorageServiceEntryNotRegisteredError());
        }
        
        // The caller owns the returned stream and must dispose it.
        return (Stream)entryFileInfo.OpenRead();
    }
    
    /// <summary>
    /// Creates the directory on demand, so even a read or a failing call leaves an empty training
    /// directory behind.
    /// </summary>
    private IDirectoryInfo GetTrainingDataDirectory(Guid trainingId) {
        var rootDirInfo = _fileSystem.GetDirectory(trainingDataPath);
        var dirInfo = rootDirInfo.GetDirectory(trainingId.ToString());
        if (!dirInfo.Exists) {
            dirInfo.CreateIfNotExist();
        }
        return dirInfo;
    }
}

/// <summary>
/// Returned by the write operations when the training's commit marker already exists.
/// </summary>
public class TrainingStorageServiceTrainingAlreadyCommitedError : Error
{
    public TrainingStorageServiceTrainingAlreadyCommitedError()
    {
    }
}

/// <summary>
/// Returned when the entry file is missing, and also by reads when the training is not yet
/// committed.
/// </summary>
public class TrainingStorageServiceEntryNotRegisteredError : Error
{
    public TrainingStorageServiceEntryNotRegisteredError()
    {
    }
}
