/*
 * Chooses the EF Core provider from configuration at startup and registers the matching DbContext,
 * or none when the provider is "disabled". The unit of work and generic repositories are
 * registered in every case. The connection string, the MariaDB version and the SQLite data folder
 * are read or prepared lazily, each time a scope builds its context options. EnsureLocalDbCreation
 * runs on the built host and migrates only SQLite databases.
 */
using WelreNo.CyleZo.API.Abstractions;
using WelreNo.CyleZo.API.Entities;
using WelreNo.CyleZo.API.Options;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Options;
using System;
using System.IO.Abstractions;
using WelreNo.CyleZo.API.Options.Configurations;

namespace WelreNo.CyleZo.API.Configuration;

public static class Database
{
	internal const string DisabledProviderName = "disabled";

	/// <summary>
	/// Adds database services with appropriate settings-based implementations.
	/// </summary>
	/// <param name="builder"><see cref="WebApplicationBuilder"/> to add database services to.</param>
	/// <returns>Edited builder.</returns>
	/// <exception cref="InvalidDatabaseProviderException">Throws when configuration contains invalid DbProvider.</exception>
	public static WebApplicationBuilder AddDatabase(this WebApplicationBuilder builder)
	{
		var provider = builder.Configuration.GetDatabaseProvider();

		// The match is case-sensitive: "sqlite" or "mariadb" fall to the default branch and throw.
		switch (provider)
		{
			case "SQLite":
				builder.Services.AddDbContext<CyleZoDbContext, SqLiteDbContext>((s, o) =>
					{
						var connectionString = s.GetRequiredService<IConfiguration>().GetDatabaseConnectionString();
						s.GetRequiredService<IFileSystem>().CreateSqLiteDatabaseDirectory(connectionString);
						o.UseSqlite(connectionString);
						s.EnableDebugLogsInDevelop(o);
					},
					contextLifetime: ServiceLifetime.Scoped, optionsLifetime: ServiceLifetime.Scoped);
				break;
			case "MariaDB":
				builder.Services.AddDbContext<CyleZoDbContext, MariaDbContext>((s, o) =>
				{
					var connectionString = s.GetRequiredService<IConfiguration>().GetDatabaseConnectionString();
					var serverVersion = s.GetRequiredService<IOptions<DatabaseOptions>>().GetMariaDbServerVersion();
					o.UseMySql(connectionString, serverVersion);
					s.EnableDebugLogsInDevelop(o);
				},
					contextLifetime: ServiceLifetime.Scoped, optionsLifetime: ServiceLifetime.Scoped);
				break;
			// No DbContext is registered here; the unit of work and repositories below are still
			// added.
			case DisabledProviderName:
				break;
			default:
				throw new InvalidDatabaseProviderException($"{provider} is invalid provider name");
		}

		builder.Services.AddScoped<IUnitOfWork, UnitOfWork>();
		builder.Services.AddScoped(typeof(IManyToManyJunctionRepository<>), typeof(ManyToManyJunctionRepository<>));
		builder.Services.AddScoped(typeof(IRepository<>), typeof(Repository<>));
		builder.Services.AddScoped(typeof(IUuidRepository<>), typeof(UuidRepository<>));

		return builder;
	}

	/// <summary>
	/// Ensures creation of empty database if SqLite chosen as provider and database does not exist.
	/// </summary>
	/// <param name="host"><see cref="IHost"/> to apply settings from its <see cref="IServiceProvider"/>.</param>
	/// <returns>Edited host.</returns>
	public static IHost EnsureLocalDbCreation(this IHost host)
	{
		var provider = host.Services.GetRequiredService<IConfiguration>().GetDatabaseProvider();
		// Unlike the switch in AddDatabase, this comparison ignores case.
		if ("SQLite".Equals(provider, StringComparison.OrdinalIgnoreCase))
		{
			// The context is scoped, so it is resolved from a scope that disposes it after
			// migrating; Migrate creates the database if it is absent and applies pending
			// migrations.
			using var scope = host.Services.CreateScope();
			var clinicDbContext = scope.ServiceProvider.GetRequiredService<CyleZoDbContext>();
			clinicDbContext.Database.Migrate();
		}

		return host;
	}

	private static string GetDatabaseConnectionString(this IConfiguration configuration)
	{
		// Reads ConnectionStrings:Database; a missing entry throws instead of returning null.
		return configuration.GetConnectionString("Database") ??
		       throw new MissingDatabaseConnectionStringException("Connection string for database is missing");
	}

	private static MariaDbServerVersion GetMariaDbServerVersion(this IOptions<DatabaseOptions> options)
	{
		return new MariaDbServerVersion(options.Value.MariaDB.Version ?? throw new MissingMariaDbVersionException());
	}

	private static void CreateSqLiteDatabaseDirectory(this IFileSystem fileSystem, string connectionString)
	{
		var builder = new Microsoft.Data.Sqlite.SqliteConnectionStringBuilder(connectionString);
		// For "Data Source=data/app.db" this yields the data folder, which is created if missing;
		// a null directory is skipped by the pattern check.
		var directory = fileSystem.FileInfo.New(builder.DataSource).Directory;
		if (directory is { Exists: false })
		{
			directory.Create();
		}
	}

	private static string GetDatabaseProvider(this IConfiguration configuration)
	{
		var databaseOptions = DatabaseOptionsConfiguration.Load(configuration);
		// A null options object and a missing Provider both end in the same exception.
		return databaseOptions?.Provider ?? throw new InvalidDatabaseProviderException("Missing database provider.");
	}

	private static void EnableDebugLogsInDevelop(this IServiceProvider serviceProvider, DbContextOptionsBuilder options)
	{
		// Detailed errors and logging of parameter values are turned on only in the Development
		// environment.
		if (serviceProvider.GetRequiredService<IWebHostEnvironment>().IsDevelopment())
		{
			options.EnableDetailedErrors();
			options.EnableSensitiveDataLogging();
		}
	}
}
