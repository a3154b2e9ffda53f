/*
 * Copies the "Database" configuration section onto DatabaseOptions, both when the options system
 * builds them and, through Load, when no container is available.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Options;

namespace WelreNo.CyleZo.API.Options.Configurations;

public sealed class DatabaseOptionsConfiguration(IConfiguration configuration) : IConfigureOptions<DatabaseOptions>
{
    private const string SectionName = "Database";
    
    private readonly IConfiguration _configuration = configuration;

    public void Configure(DatabaseOptions options) =>
        _configuration.GetSection(SectionName).Bind(options);

    internal static DatabaseOptions Load(IConfiguration configuration)
    {
        var configurator = new DatabaseOptionsConfiguration(configuration);
        // Provider starts as an empty string, and it stays empty if the section has no Provider
        // key, because Bind only sets properties whose keys it finds.
        var options = new DatabaseOptions { Provider = string.Empty };
        
        configurator.Configure(options);

        return options;
    }
}
