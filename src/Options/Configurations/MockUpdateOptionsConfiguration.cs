/*
 * Fills MockUpdateOptions from the Update child of the Mock configuration section, next to the
 * Device and WiFi children; missing keys leave defaults untouched.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Options;

namespace WelreNo.CyleZo.API.Options.Configurations;

public sealed class MockUpdateOptionsConfiguration(IConfiguration configuration) : IConfigureOptions<MockUpdateOptions>
{
    private const string SectionName = "Mock:Update";
    
    private readonly IConfiguration _configuration = configuration;

    public void Configure(MockUpdateOptions options) =>
        _configuration.GetSection(SectionName).Bind(options);
}
