/*
 * Registers two named HTTP clients: a pass-through client whose base address comes from the
 * ApiPassthrough connection string, and a license client whose base address comes from license
 * options and whose requests pass through an authenticating handler.
 */
using Microsoft.Extensions.Options;

using WelreNo.CyleZo.API.Handlers;
using WelreNo.CyleZo.API.Options;
using WelreNo.CyleZo.API.Const;

namespace WelreNo.CyleZo.API.Configuration;

public static class HttpClients
{
  public static IServiceCollection AddHttpClients(this IServiceCollection services)
  {
    services.AddHttpClient(HttpClientName.PassThrough, (s, c) =>
    {
      // This runs each time the client is created, so a missing connection string throws then, not
      // at startup.
      string connectionString = s.GetRequiredService<IConfiguration>().GetConnectionString("ApiPassthrough") ?? throw new InvalidOperationException("Missing API passthrough address");
      c.BaseAddress = new Uri(connectionString);
    }).ConfigurePrimaryHttpMessageHandler(() =>
    {
      // With cookies off, the pooled handler keeps no cookie container across requests.
      return new HttpClientHandler()
      {
        UseCookies = false
      };
    });

    services.AddTransient<GoogleFunctionsAuthenticatingDelegatingHandler>();
    services.AddHttpClient("LicenseServer", (s, c) =>
    {
      var options = s.GetRequiredService<IOptions<LicenseOptions>>();
      c.BaseAddress = options.Value.CyleZo.Address;
    }).AddHttpMessageHandler<GoogleFunctionsAuthenticatingDelegatingHandler>();

    return services;
  }
}
