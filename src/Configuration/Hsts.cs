/*
 * Registers HSTS settings, which take effect only where the app also adds the HSTS middleware.
 */
namespace WelreNo.CyleZo.API.Configuration;

public static class Hsts
{
  public static IServiceCollection ConfigureHsts(this IServiceCollection services)
  {
    services.AddHsts(o =>
    {
      o.Preload = true;
      o.IncludeSubDomains = true;
      o.MaxAge = TimeSpan.FromDays(30);
    });

    return services;
  }
}
