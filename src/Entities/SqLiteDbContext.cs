/*
 * SQLite context that builds the shared model from configurations tagged SQLiteConfiguration. It
 * then stores every DateTimeOffset property, nullable or not, as a binary-encoded long.
 */
using WelreNo.CyleZo.API.Attributes;
using Microsoft.AspNetCore.Hosting;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;

namespace WelreNo.CyleZo.API.Entities
{
    public class SqLiteDbContext : CyleZoDbContext
    {
        public const string ProviderName = "SQLite";

        public SqLiteDbContext(DbContextOptions<SqLiteDbContext> options, IWebHostEnvironment webHostEnvironment)
            : base(options, webHostEnvironment)
        {
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Runs first so that the configured and seeded entity types are already in the model
            // when the loop below visits them.
            base.OnModelCreating(modelBuilder);

            foreach (var entityType in modelBuilder.Model.GetEntityTypes())
            {
                // Reads public properties by reflection, including inherited ones, so
                // CreationDate, ScheduledDate, StartTime and EndTime on Training are all picked
                // up.
                var properties = entityType.ClrType.GetProperties()
                    .Where(p => p.PropertyType == typeof(DateTimeOffset) ||
                    p.PropertyType == typeof(DateTimeOffset?));

                foreach (var property in properties)
                {
                    modelBuilder.Entity(entityType.Name)
                                .Property(property.Name)
                                .HasConversion(new Microsoft.EntityFrameworkCore.Storage.ValueConversion.DateTimeOffsetToBinaryConverter());
                }
            }
        }

        protected override bool FilterConfigurations(Type type)
        {
            return ConfigurationFilter<SQLiteConfigurationAttribute>(type);
        }
    }
}
