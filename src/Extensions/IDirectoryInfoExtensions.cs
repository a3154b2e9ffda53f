using System.IO.Abstractions;

namespace WelreNo.CyleZo.API.Extensions;

/// <summary>
/// Extension helpers that build file and directory objects under a directory.
/// </summary>
public static class IDirectoryInfoExtensions
{
    public static IFileInfo GetFile(this IDirectoryInfo directory, params string[] paths) =>
        directory.FileSystem.GetFile(paths.Prepend(directory.FullName).ToArray());

    public static IDirectoryInfo GetDirectory(this IDirectoryInfo directory, params string[] paths) =>
        directory.FileSystem.GetDirectory(paths.Prepend(directory.FullName).ToArray());

    public static IDirectoryInfo CreateIfNotExist(this IDirectoryInfo directory)
    {
        if (!directory.Exists)
            directory.Create();

        return directory;
    }
}
