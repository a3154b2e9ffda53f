/*
 * Maps Patient for SQLite over the UUID base mapping. It requires a patient type, leaves the
 * free-text fields to conventions, gives AdditionalData a JSON column setting, and links each
 * patient to one UserFacility. A patient is also the principal of four dependent collections keyed
 * by PatientId. SpecialistConfiguration configures the specialist side of the trainings,
 * interaction, lead-specialist and favourite-template rows, so each of those rows joins one
 * patient to one specialist.
 */
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Configuration.Common;
using WelreNo.CyleZo.API.Entities.Models;
using WelreNo.CyleZo.API.Entities.Models.Enums;

namespace WelreNo.CyleZo.API.Entities.Configuration.SQLite;

[SQLiteConfiguration]
public class PatientConfiguration : BaseSqLiteUuidEntityConfiguration<Patient>
{
    public override void Configure(EntityTypeBuilder<Patient> builder)
    {
        base.Configure(builder);

        builder.Property(x => x.PatientType)
            .IsRequired();

        builder.Property(x => x.GoalOfPhysiotherapy);

        builder.Property(x => x.Description);

        // Uses the HasJsonColumnType extension, as TrainingExercise.Data does.
        builder.Property(x => x.AdditionalData)
            .HasJsonColumnType();

        builder.HasOne(x => x.UserFacility)
            .WithMany(y => y.Patients)
            .HasForeignKey(z => z.UserFacilityId);

        builder.HasMany(x => x.PatientComments)
            .WithOne(y => y.Patient)
            .HasForeignKey(z => z.PatientId);
        
        builder.HasMany(x => x.Trainings)
            .WithOne(y => y.Patient)
            .HasForeignKey(z => z.PatientId);
        
        builder.HasMany(x => x.PatientSpecialistInteractions)
            .WithOne(y => y.Patient)
            .HasForeignKey(z => z.PatientId);
        
        builder.HasMany(x => x.PatientLeadSpecialists)
            .WithOne(y => y.Patient)
            .HasForeignKey(z => z.PatientId);
        
        builder.HasMany(x => x.PatientSpecialistFavoriteTrainingTemplates)
            .WithOne(y => y.Patient)
            .HasForeignKey(z => z.PatientId);
    }
}
