/*
 * Registers Mediator with scoped lifetime and sets the namespace in which its generated code is
 * placed.
 */
namespace WelreNo.CyleZo.API.Configuration;

public static class Mediator
{
  public static IServiceCollection AddMediatorConfig(this IServiceCollection services)
  {
    services.AddMediator(options =>
    {
      options.Namespace = "WelreNo.CyleZo.API.Mediator";
      options.ServiceLifetime = ServiceLifetime.Scoped;
    });

    return services;
  }
}
