/*
 * Wraps System.IO.Abstractions file objects with helpers for opening, reading, writing, copying,
 * moving, creating and deleting. Every operation goes through the file's own IFileSystem, so it
 * can run against a mock or in-memory file system. Reads size or decode the whole file in one
 * call, and writes replace the old content. The create and delete helpers check Exists first, so
 * they do nothing when the file is already in the wanted state, and MoveTo, Touch and
 * CreateIfNotExist build on DeleteIfExist and the directory's CreateIfNotExist.
 */
using System.IO.Abstractions;
using System.Text;

namespace WelreNo.CyleZo.API.Extensions;

public static class IFileInfoExtensions
{
    /// <summary>
    /// FileMode.OpenOrCreate creates a missing file but never truncates an existing one, so these
    /// streams start at offset 0 over the old bytes.
    /// </summary>
    public static Stream OpenOrCreate(this IFileInfo fileInfo) => fileInfo.FileSystem.FileStream.New(fileInfo.FullName, FileMode.OpenOrCreate, FileAccess.ReadWrite);

    public static Stream OpenOrCreateRead(this IFileInfo fileInfo) => fileInfo.FileSystem.FileStream.New(fileInfo.FullName, FileMode.OpenOrCreate, FileAccess.Read);

    public static Stream OpenOrCreateWrite(this IFileInfo fileInfo) => fileInfo.FileSystem.FileStream.New(fileInfo.FullName, FileMode.OpenOrCreate, FileAccess.Write);

    public static string ReadToEnd(this IFileInfo fileInfo)
    {
        using var sr = fileInfo.OpenText();
        return sr.ReadToEnd();
    }

    public static async Task<string> ReadToEndAsync(this IFileInfo fileInfo, CancellationToken token = default)
    {
        using var sr = fileInfo.OpenText();
        return await sr.ReadToEndAsync(token);
    }

    public static byte[] ReadToEndRaw(this IFileInfo fileInfo)
    {
        using var fs = fileInfo.OpenRead();
        // The buffer is sized from the stream length at open time, and ReadExactly throws
        // EndOfStreamException if the file yields fewer bytes than that.
        var bytes = new byte[fs.Length];
        fs.ReadExactly(bytes);

        return bytes;
    }

    public static async Task<byte[]> ReadToEndRawAsync(this IFileInfo fileInfo, CancellationToken token = default)
    {
        await using var fs = fileInfo.OpenRead();
        var buffer = new byte[fs.Length];
        await fs.ReadExactlyAsync(buffer, token);

        return buffer;
    }

    /// <summary>
    /// Replaces any previous content of the file.
    /// </summary>
    public static IFileInfo Write(this IFileInfo fileInfo, byte[] data)
    {
        using var fs = fileInfo.OpenWrite();
        // OpenWrite does not truncate, so without SetLength(0), writing 3 bytes over a 10-byte
        // file would leave the old bytes 4 to 10 in place.
        fs.SetLength(0);
        fs.Write(data);

        return fileInfo;
    }

    public static async Task<IFileInfo> WriteAsync(this IFileInfo fileInfo, byte[] data)
    {
        await using var fs = fileInfo.OpenWrite();
        fs.SetLength(0);
        await fs.WriteAsync(data);

        return fileInfo;
    }

    /// <summary>
    /// Writes UTF-8 without a byte order mark, replacing any previous content of the file like the
    /// byte overload.
    /// </summary>
    public static IFileInfo Write(this IFileInfo fileInfo, string data)
    {
        using var fs = fileInfo.OpenWrite();
        fs.SetLength(0);
        fs.Write(Encoding.UTF8.GetBytes(data));

        return fileInfo;
    }

    public static async Task<IFileInfo> WriteAsync(this IFileInfo fileInfo, string data)
    {
        await using var fs = fileInfo.OpenWrite();
        fs.SetLength(0);
        await fs.WriteAsync(Encoding.UTF8.GetBytes(data));

        return fileInfo;
    }

    public static void CopyTo(this IFileInfo srcFile, IFileInfo dstFile) => srcFile.CopyTo(dstFile.FullName);

    public static void CopyTo(this IFileInfo srcFile, IFileInfo dstFile, bool overwrite)
        => srcFile.CopyTo(dstFile.FullName, overwrite);

    /// <summary>
    /// The target path is the directory plus the source's own name, so a.txt copied to /backup
    /// lands at /backup/a.txt.
    /// </summary>
    public static void CopyTo(this IFileInfo srcFile, IDirectoryInfo dstDir)
        => srcFile.CopyTo(dstDir.FileSystem.Path.Combine(dstDir.FullName, srcFile.Name));

    public static void CopyTo(this IFileInfo srcFile, IDirectoryInfo dstDir, bool overwrite)
        => srcFile.CopyTo(dstDir.FileSystem.Path.Combine(dstDir.FullName, srcFile.Name), overwrite);

    public static void MoveTo(this IFileInfo srcFile, IFileInfo dstFile) => srcFile.MoveTo(dstFile.FullName);

    public static void MoveTo(this IFileInfo srcFile, IFileInfo dstFile, bool overwrite)
    {
        if (srcFile is null)
            throw new ArgumentNullException(nameof(srcFile));
        if (dstFile is null)
            throw new ArgumentNullException(nameof(dstFile));

        // Refresh drops cached state, so the Exists check in DeleteIfExist sees the disk as it is
        // now rather than as it was when these objects were built.
        srcFile.Refresh();
        dstFile.Refresh();

        if (overwrite)
            dstFile.DeleteIfExist();

        // Goes through the two-argument extension, which moves the file to the destination's
        // FullName.
        srcFile.MoveTo(dstFile);
    }

    public static string NameWithoutExtension(this IFileInfo file)
        => file.FileSystem.Path.GetFileNameWithoutExtension(file.Name);

    public static IFileInfo Touch(this IFileInfo fileInfo, bool createDirectory = false)
    {
        if (fileInfo is null)
            throw new ArgumentNullException(nameof(fileInfo));

        if (createDirectory)
            fileInfo.Directory?.CreateIfNotExist();

        // An existing file only gets its modification time set to now. A missing one is created
        // empty, and the returned stream is disposed at once so no handle stays open.
        if (fileInfo.Exists)
            fileInfo.LastWriteTimeUtc = DateTime.UtcNow;
        else
            fileInfo.Create().Dispose();

        return fileInfo;
    }

    public static IFileInfo CreateIfNotExist(this IFileInfo fileInfo)
    {
        if (fileInfo is null)
            throw new ArgumentNullException(nameof(fileInfo));

        fileInfo.Directory?.CreateIfNotExist();

        if (!fileInfo.Exists)
            fileInfo.Create().Dispose();

        return fileInfo;
    }

    public static void DeleteIfExist(this IFileInfo file)
    {
        if (file is null)
            throw new ArgumentNullException(nameof(file));

        if (file.Exists)
            file.Delete();
    }

    /// <summary>
    /// Any exception from the delete is swallowed and a null file is ignored, so callers get no
    /// signal whether the file is gone.
    /// </summary>
    public static void DeleteSafe(this IFileInfo file)
    {
        try
        {
            if (file is not null)
                file.DeleteIfExist();
        }
        catch (Exception)
        {
            // ignored
        }
    }

    public static IFileInfo ToValidName(this IFileInfo file, char replaceChar = '_')
    {
        if (file is null)
            throw new ArgumentNullException(nameof(file));

        // This only builds a new IFileInfo for the adjusted path on the same file system; the file
        // on disk is not renamed.
        return file.FileSystem.FileInfo.New(file.FullName.ToValidFileName(replaceChar));
    }
}
