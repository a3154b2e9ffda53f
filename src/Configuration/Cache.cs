/*
 * Registers an in-process distributed cache plus scoped generic database-id and license caches for
 * dependency injection.
 */
using WelreNo.CyleZo.API.Cache;
using Microsoft.Extensions.DependencyInjection;

namespace WelreNo.CyleZo.API.Configuration;

public static class Cache
{
	public static IServiceCollection AddCache(this IServiceCollection services)
	{
		services.AddDistributedMemoryCache();
		services.AddScoped(typeof(IDatabaseIdCache<>), typeof(DatabaseIdCache<>));
		services.AddScoped<ILicenseCache, LicenseCache>();

		return services;
	}
}
