/*
 * Fills MockDeviceOptions from the Device subsection under Mock; the colon in the section name is
 * the configuration path separator, so nested JSON objects match.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Options;

namespace WelreNo.CyleZo.API.Options.Configurations;

public sealed class MockDeviceOptionsConfiguration(IConfiguration configuration) : IConfigureOptions<MockDeviceOptions>
{
    private const string SectionName = "Mock:Device";
    
    private readonly IConfiguration _configuration = configuration;

    public void Configure(MockDeviceOptions options) =>
        _configuration.GetSection(SectionName).Bind(options);
}
