/*
 * Registers the option-configuration classes for each settings group and adds a configuration
 * source that reads prefixed environment variables through a file system abstraction.
 */
using WelreNo.CyleZo.API.Options;
using WelreNo.CyleZo.API.Options.Configurations;

using System.IO.Abstractions;

namespace WelreNo.CyleZo.API.Configuration;

public static class Options
{
  public static IServiceCollection ConfigureOptions(this IServiceCollection services)
  {
    // ConfigureOptions registers each class under every options-configuring interface it
    // implements, so it runs when those options are first resolved.
    services.ConfigureOptions<DatabaseOptionsConfiguration>();
    services.ConfigureOptions<MailOptionsConfiguration>();
    services.ConfigureOptions<LicenseOptionsConfiguration>();
    services.ConfigureOptions<TrainingStorageOptionsConfiguration>();
    services.ConfigureOptions<MockDeviceOptionsConfiguration>();
    services.ConfigureOptions<MockWifiOptionsConfiguration>();
    services.ConfigureOptions<SystemCommandOptionsConfiguration>();
    services.ConfigureOptions<MockUpdateOptionsConfiguration>();

    return services;
  }

  public static IConfigurationBuilder ConfigureEnvironmentVariables(this IConfigurationBuilder builder)
  {
    // This reads only variables starting with CYLEZO_; later sources override earlier ones, so
    // where this call sits decides precedence.
    builder.Add(new FileEnvironmentVariableConfigurationSource(
                  new FileSystem())
    { Prefix = "CYLEZO_" });

    return builder;
  }
}
