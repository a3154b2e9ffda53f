/*
 * Copies the "TrainingStorage" configuration section onto TrainingStorageOptions whenever the
 * options system creates one; keys match property names regardless of case, and unmatched keys are
 * ignored.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Options;

namespace WelreNo.CyleZo.API.Options.Configurations;

public sealed class TrainingStorageOptionsConfiguration(IConfiguration configuration) : IConfigureOptions<TrainingStorageOptions>
{
    private const string SectionName = "TrainingStorage";
    
    private readonly IConfiguration _configuration = configuration;

    public void Configure(TrainingStorageOptions options) =>
        _configuration.GetSection(SectionName).Bind(options);
}
