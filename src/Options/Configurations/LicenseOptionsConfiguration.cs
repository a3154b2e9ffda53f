/*
 * Fills LicenseOptions from the "License" configuration section whenever the options system
 * creates them; properties without a matching key keep their defaults.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Options;

namespace WelreNo.CyleZo.API.Options.Configurations;

public sealed class LicenseOptionsConfiguration(IConfiguration configuration) : IConfigureOptions<LicenseOptions>
{
    private const string SectionName = "License";
    
    private readonly IConfiguration _configuration = configuration;

    public void Configure(LicenseOptions options) =>
        _configuration.GetSection(SectionName).Bind(options);
}
