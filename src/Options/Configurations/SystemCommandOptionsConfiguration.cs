/*
 * Copies the "SystemCommand" configuration section onto SystemCommandOptions when the options
 * system creates them; an absent section binds nothing, so properties keep their initial values.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Options;

namespace WelreNo.CyleZo.API.Options.Configurations;

public sealed class SystemCommandOptionsConfiguration(IConfiguration configuration) : IConfigureOptions<SystemCommandOptions>
{
    private const string SectionName = "SystemCommand";
    
    private readonly IConfiguration _configuration = configuration;

    public void Configure(SystemCommandOptions options) =>
        _configuration.GetSection(SectionName).Bind(options);
}
