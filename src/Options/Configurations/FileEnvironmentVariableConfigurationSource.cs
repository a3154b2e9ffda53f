using System.IO.Abstractions;
using Microsoft.Extensions.Configuration;

namespace WelreNo.CyleZo.API.Options.Configurations;

/// <summary>
/// Registers the provider that turns variables such as DB__PASSWORD_FILE into keys whose values are
/// the contents of the named file.
/// </summary>
public class FileEnvironmentVariableConfigurationSource : IConfigurationSource {
    private readonly IFileSystem _fileSystem;

    public FileEnvironmentVariableConfigurationSource(IFileSystem fileSystem) {
        _fileSystem = fileSystem;
    }

    /// <summary>
    /// A prefix used to filter environment variables.
    /// </summary>
    public string? Prefix { get; set; }

    /// <summary>
    /// A suffix used to filter environment variables.
    /// </summary>
    public string? Suffix { get; set; } = FileEnvironmentVariableConfiguration.DefaultSuffix;

    /// <summary>
    /// Builds the <see cref="FileEnvironmentVariableConfiguration"/> for this source.
    /// </summary>
    /// <param name="builder">The <see cref="IConfigurationBuilder"/>.</param>
    /// <returns>A <see cref="FileEnvironmentVariableConfiguration"/></returns>
    public IConfigurationProvider Build(IConfigurationBuilder builder) {
        // Prefix and Suffix are read at build time, so changing them afterwards has no effect on
        // this provider.
        return new FileEnvironmentVariableConfiguration(_fileSystem, Prefix, Suffix);
    }
}
