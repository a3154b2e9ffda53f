/*
 * Binds the "mail" configuration section onto MailOptions; the lowercase name still matches a
 * "Mail" section because configuration keys ignore case.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Options;

namespace WelreNo.CyleZo.API.Options.Configurations;

public class MailOptionsConfiguration(IConfiguration configuration) : IConfigureOptions<MailOptions> {
    private const string SectionName = "mail";

    private readonly IConfiguration _configuration = configuration;

    public void Configure(MailOptions options) =>
        _configuration.GetSection(SectionName).Bind(options);
}
