/*
 * Registers scoped session services, including two claim updaters under one interface.
 */
using WelreNo.CyleZo.API.Session;
using WelreNo.CyleZo.API.Session.ClaimsUpdater;

using Microsoft.Extensions.DependencyInjection;

namespace WelreNo.CyleZo.API.Configuration;

public static class Session
{
    public static IServiceCollection AddSessionManager(this IServiceCollection services)
  {
    services.AddScoped<ISessionManager, SessionManager>();
    // This creates a SessionManager separate from the ISessionManager instance within the same
    // scope.
    services.AddScoped<ISessionStore, SessionManager>();
    services.AddScoped<ISessionClaimUpdater, FacilitySessionClaimUpdater>();
    // Resolving one updater returns this last registration, while IEnumerable returns both in
    // order.
    services.AddScoped<ISessionClaimUpdater, UserSessionClaimUpdater>();

    return services;
  }
}
