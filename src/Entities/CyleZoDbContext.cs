/*
 * Shared EF Core context that holds every entity set, with one subclass per database provider.
 * When the model is built, it scans this assembly for configuration classes and applies only those
 * the subclass's FilterConfigurations accepts. It then registers the seed data, so each provider
 * gets only the configurations tagged for it. Subclasses implement the filter through
 * ConfigurationFilter, which checks a type for an attribute. In a development environment detailed
 * errors are switched on.
 */
using WelreNo.CyleZo.API.Entities.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Hosting;
using System;
using System.Reflection;
using Microsoft.AspNetCore.Hosting;

namespace WelreNo.CyleZo.API.Entities
{
    public abstract class CyleZoDbContext : DbContext
    {
        private readonly IWebHostEnvironment _webHostEnvironment;
        
        protected CyleZoDbContext(DbContextOptions options, IWebHostEnvironment webHostEnvironment) : base(options)
        {
            _webHostEnvironment = webHostEnvironment;
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Detailed errors are added only when the host reports Development; other environments
            // keep EF Core's default messages.
            if (_webHostEnvironment.IsDevelopment())
            {
                optionsBuilder.EnableDetailedErrors();
            }
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Each configuration type found in the assembly is passed to FilterConfigurations, and
            // a type for which it returns false is skipped entirely.
            modelBuilder.ApplyConfigurationsFromAssembly(
                typeof(CyleZoDbContext).Assembly,
                FilterConfigurations
            );

            DatabaseSeedData.SeedInitialData(modelBuilder);
        }

        /// <summary>
        /// Return true for each configuration type that this provider should apply.
        /// </summary>
        protected abstract bool FilterConfigurations(Type type);

        protected static bool ConfigurationFilter<T>(Type type)
        {
            // Returns true when the type has an attribute of type T. For example, with T as
            // SQLiteConfigurationAttribute, BodyPartConfiguration passes and a type without that
            // attribute does not.
            return !(type.GetCustomAttribute(typeof(T)) is null);
        }

        public DbSet<BodyPart> BodyPart { get; set; }

        public DbSet<BodyPartTrainingTemplate> BodyPartTrainingTemplate { get; set; }

        public DbSet<ClassificationPackage> ClassificationPackage { get; set; }

        public DbSet<ClassificationPackageTrainingTemplate> ClassificationPackageTrainingTemplate { get; set; }

        public DbSet<Conversation> Conversation { get; set; }

        public DbSet<ConversationMessage> ConversationMessage { get; set; }

        public DbSet<Facility> Facility { get; set; }

        public DbSet<Icd10> Icd10 { get; set; }

        public DbSet<Icd10TrainingTemplate> Icd10TrainingTemplate { get; set; }

        public DbSet<Owner> Owner { get; set; }

        public DbSet<Patient> Patient { get; set; }

        public DbSet<PatientComment> PatientComment { get; set; }

        public DbSet<PatientLeadSpecialist> PatientLeadSpecialist { get; set; }

        public DbSet<PatientSpecialistFavoriteTrainingTemplate> PatientSpecialistFavoriteTrainingTemplate { get; set; }

        public DbSet<PatientSpecialistInteraction> PatientSpecialistInteraction { get; set; }

        public DbSet<PermanentLock> PermanentLock { get; set; }

        public DbSet<PhysiotherapyDevice> PhysiotherapyDevice { get; set; }

        public DbSet<Specialist> Specialist { get; set; }

        public DbSet<TemporaryLock> TemporaryLock { get; set; }

        public DbSet<Token> Token { get; set; }

        public DbSet<Training> Training { get; set; }

        public DbSet<TrainingExercise> TrainingExercise { get; set; }

        public DbSet<TrainingTemplate> TrainingTemplate { get; set; }

        public DbSet<TrainingType> TrainingType { get; set; }

        public DbSet<User> User { get; set; }

        public DbSet<UserFacility> UserFacility { get; set; }
    }
}
