/*
 * Registers validation as a scoped Mediator pipeline step and scans the assembly holding Program
 * for FluentValidation validators.
 */
using WelreNo.CyleZo.API.PipelineBehaviors;

using FluentValidation;

namespace WelreNo.CyleZo.API.Configuration;

public static class InputValidators
{
  public static IServiceCollection AddValidators(this IServiceCollection services)
  {
    services.AddScoped(typeof(global::Mediator.IPipelineBehavior<,>),
      typeof(ValidationPipelineBehavior<,>));

    // Null applies no scan filter, and true also registers internal validator classes.
    services.AddValidatorsFromAssemblyContaining<Program>(
      ServiceLifetime.Scoped,
      null,
      true);

    return services;
  }
}
