/*
 * Turns path pieces, special folders and the temp area of an IFileSystem into IFileInfo and
 * IDirectoryInfo objects, checking arguments before building any path. GetFile and GetDirectory
 * are the base that the special-folder and temp helpers call. The extension-based temp file and
 * GetEmptyTempDir pick GUID names in a retry loop until one is free, then create that file or
 * directory, so the caller gets something that already exists on disk.
 */
using System.ComponentModel;
using System.IO.Abstractions;

namespace WelreNo.CyleZo.API.Extensions;

public static class IFileSystemExtensions
{
    public static IFileInfo GetFile(this IFileSystem fs, params string[] paths)
    {
        if (fs is null)
            throw new ArgumentNullException(nameof(fs));

        if (paths is null)
            throw new ArgumentNullException(nameof(paths));

        if (paths.Length is 0)
            throw new ArgumentException("paths must have at least 1 element", nameof(paths));

        // Path.Combine restarts at any rooted piece, so ("a", "/b", "c") yields "/b/c".
        return fs.FileInfo.New(fs.Path.Combine(paths));
    }

    public static IDirectoryInfo GetDirectory(this IFileSystem fs, params string[] paths)
    {
        if (fs is null)
            throw new ArgumentNullException(nameof(fs));

        if (paths is null)
            throw new ArgumentNullException(nameof(paths));

        if (paths.Length is 0)
            throw new ArgumentException("paths must have at least 1 element", nameof(paths));

        return fs.DirectoryInfo.New(fs.Path.Combine(paths));
    }

    public static IDirectoryInfo GetSpecialDirectory(this IFileSystem fs, Environment.SpecialFolder folder)
    {
        if (fs is null)
            throw new ArgumentNullException(nameof(fs));

        // Enum.IsDefined rejects numeric casts outside the enum's named values before they reach
        // Environment.GetFolderPath.
        if (!Enum.IsDefined(typeof(Environment.SpecialFolder), folder))
            throw new InvalidEnumArgumentException(nameof(folder), (int)folder, typeof(Environment.SpecialFolder));

        return fs.GetDirectory(Environment.GetFolderPath(folder));
    }

    public static IDirectoryInfo GetSpecialDirectory(this IFileSystem fs, Environment.SpecialFolder folder, Environment.SpecialFolderOption option)
    {
        if (fs is null)
            throw new ArgumentNullException(nameof(fs));

        if (!Enum.IsDefined(typeof(Environment.SpecialFolder), folder))
            throw new InvalidEnumArgumentException(nameof(folder), (int)folder, typeof(Environment.SpecialFolder));

        if (!Enum.IsDefined(typeof(Environment.SpecialFolderOption), option))
            throw new InvalidEnumArgumentException(nameof(option), (int)option, typeof(Environment.SpecialFolderOption));

        return fs.GetDirectory(Environment.GetFolderPath(folder, option));
    }

    public static IFileInfo GetTempFile(this IFileSystem fs)
    {
        if (fs is null)
            throw new ArgumentNullException(nameof(fs));

        // Path.GetTempFileName itself creates a zero-byte file with a unique name, so no Touch is
        // needed here.
        return fs.GetFile(fs.Path.GetTempFileName());
    }

    public static IFileInfo GetTempFile(this IFileSystem fs, string extension)
    {
        if (fs is null)
            throw new ArgumentNullException(nameof(fs));

        if (string.IsNullOrWhiteSpace(extension))
            throw new ArgumentException($"Value cannot be null or whitespace.", nameof(extension));

        var tempDir = fs.GetTempDir();
        IFileInfo file;
        do
        {
            // The extension is joined after a dot, so "log" gives "<guid>.log", while ".log" would
            // give a double dot.
            file = tempDir.GetFile($"{Guid.NewGuid()}.{extension}");
        } while (file.Exists);

        // Touch creates the chosen name as an empty file, so the name is taken by the time the
        // method returns.
        file.Touch();

        return file;
    }

    public static IDirectoryInfo GetTempDir(this IFileSystem fs)
    {
        if (fs is null)
            throw new ArgumentNullException(nameof(fs));

        return fs.GetDirectory(fs.Path.GetTempPath());
    }

    public static IDirectoryInfo GetEmptyTempDir(this IFileSystem fs)
    {
        if (fs is null)
            throw new ArgumentNullException(nameof(fs));

        IDirectoryInfo dir;
        do
        {
            dir = fs.GetTempDir().GetDirectory(Guid.NewGuid().ToString());
        } while (dir.Exists);

        // The loop only exits on a name that does not exist yet, so the directory created here is
        // empty.
        dir.Create();

        return dir;
    }
}
