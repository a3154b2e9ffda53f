/*
 * Makes Serilog the host's logger, with sinks and levels read from the application configuration.
 */
using Serilog;

namespace WelreNo.CyleZo.API.Configuration;

public static class Serilog
{
  public static IHostBuilder ConfigureSerilog(this IHostBuilder builder)
  {
    return builder.UseSerilog((context, config) =>
    {
      config.ReadFrom.Configuration(context.Configuration);
    });
  }
}
