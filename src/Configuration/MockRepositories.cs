/*
 * Registers mock repositories and ID caches as singletons, so all requests share their state.
 */
using WelreNo.CyleZo.API.Mocks;

namespace WelreNo.CyleZo.API.Configuration;

public static class MockRepositories
{
  public static IServiceCollection AddMockRepositories(this IServiceCollection services)
  {
    services.AddSingleton<IPatientPhysicalMeasurementsRepository, PatientPhysicalMeasurementsRepositoryMock>();
    services.AddSingleton<IPatientTreatmentAreaRepository, PatientTreatmentAreaRepositoryMock>();

    // These two registrations give the two cache interfaces separate IdCache instances.
    services.AddSingleton<IPatientCardIdCache, IdCache>();
    services.AddSingleton<IUserProfileIdCache, IdCache>();

    return services;
  }
}
