/*
 * MariaDB context that uses the shared model and DbSets but builds them only from configuration
 * classes marked with MariaDBConfigurationAttribute. ProviderName holds the provider name as a
 * constant string.
 */
using WelreNo.CyleZo.API.Attributes;
using Microsoft.AspNetCore.Hosting;
using Microsoft.EntityFrameworkCore;
using System;

namespace WelreNo.CyleZo.API.Entities
{
    public class MariaDbContext : CyleZoDbContext
    {
        public const string ProviderName = "MariaDB";

        public MariaDbContext(DbContextOptions<MariaDbContext> options, IWebHostEnvironment webHostEnvironment)
            : base(options, webHostEnvironment)
        {
        }

        protected override bool FilterConfigurations(Type type)
        {
            return ConfigurationFilter<MariaDBConfigurationAttribute>(type);
        }
    }
}
