/*
 * Registers platform services and chooses real or mock implementations from options. The first
 * method adds the file system and clock abstractions. The second registers singletons, several of
 * them built by factories that read options when the service is first resolved. The factories pick
 * SSH or local command execution, and mock or Linux device, WiFi and update services. The Linux
 * WiFi and update services use the chosen command service, and the update service also uses the
 * device service. The third method registers per-request mail, certificate and license stores.
 */
using WelreNo.CyleZo.API.Abstractions;
using WelreNo.CyleZo.API.Options;
using WelreNo.CyleZo.API.Services;
using WelreNo.CyleZo.API.Services.Device;
using WelreNo.CyleZo.API.Services.Otp;
using WelreNo.CyleZo.API.Services.SystemCommand;
using WelreNo.CyleZo.API.Services.WiFiManager;
using WelreNo.CyleZo.API.Store;

using Fluid;

using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Options;

using System.IO.Abstractions;

namespace WelreNo.CyleZo.API.Configuration;

public static class SystemAbstractions
{
  public static IServiceCollection AddSystemAbstractions(this IServiceCollection services)
  {
    services.AddSingleton<IFileSystem, System.IO.Abstractions.FileSystem>();
    services.AddSingleton<IDateTimeProvider, DateTimeProvider>();

    return services;
  }

  public static IServiceCollection AddServices(this IServiceCollection services)
  {
    services.AddSingleton<IHttpContextAccessor, HttpContextAccessor>();
    services.AddSingleton<ICryptographicService, CryptographicService>();
    services.AddSingleton<IPasswordService, PasswordHasherCloneService>();
    services.AddSingleton<ISystemCommandService>(p =>
    {
      var options = p.GetRequiredService<IOptions<SystemCommandOptions>>();
      // Only the exact, case-sensitive value "ssh" selects SSH; any other value, such as "SSH" or
      // null, uses the local command service.
      return options.Value.Type switch
      {
        "ssh" => new Services.SystemCommand.SshSystemCommandService(options, p.GetRequiredService<ILogger<SshSystemCommandService>>()),
        _ => new Services.SystemCommand.SystemCommandService(options, p.GetRequiredService<ILogger<SystemCommandService>>()),
      };
    });
    services.AddSingleton<IDeviceService>(p =>
    {
      var options = p.GetRequiredService<IOptions<MockDeviceOptions>>();

      // Options are read once, when this singleton is first resolved, so a later change to Enabled
      // has no effect on the running instance.
      if (options.Value.Enabled)
      {
        return new MockDeviceService(options);
      }

      return new LinuxDeviceService(p.GetRequiredService<IFileSystem>());
    });
    services.AddSingleton<IWiFiManagerService>(p =>
    {
      var options = p.GetRequiredService<IOptions<MockWifiOptions>>().Value;
      // The check is inverted compared with the device factory but means the same thing: Enabled
      // picks the mock.
      if (!options.Enabled)
      {
        return new LinuxWiFiManagerService(p.GetRequiredService<ISystemCommandService>());
      }

      return new MockWiFiManagerService();
    });

    services.AddSingleton<IDeviceUpdateService>(p =>
    {
      var options = p.GetRequiredService<IOptions<MockUpdateOptions>>();
      if (!options.Value.Enabled)
      {
        return new LinuxDeviceUpdateService(
          p.GetRequiredService<ISystemCommandService>(),
          p.GetRequiredService<IDeviceService>(),
          p.GetRequiredService<ILogger<LinuxDeviceUpdateService>>());
      }

      return new MockDeviceUpdateService();
    });

    services.AddSingleton<ITrainingStorageService, LocalFileTrainingStorageService>();
    services.AddSingleton<IOtpService, OtpService>();
    services.AddSingleton<ISpecialAccountService, SpecialAccountService>();

    // One parser instance is shared by every consumer for the life of the process.
    services.AddSingleton<FluidParser>();

    return services;
  }

  public static IServiceCollection AddScopedServices(this IServiceCollection services)
  {
    // These are scoped, so each request gets its own instance, and the singletons above cannot
    // take them as constructor dependencies.
    services.AddScoped<IMailService, MailService>();
    services.AddScoped<ICertificateStore, CertificateStore>();
    services.AddScoped<ILicenseStore, LicenseStore>();

    return services;
  }
}
