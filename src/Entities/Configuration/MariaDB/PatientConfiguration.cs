/*
 * Maps Patient onto its table: the base setup runs first, then patient columns are declared and
 * one-to-many links are set to its facility link and to the comment, training, interaction,
 * lead-specialist and favorite-template rows keyed by PatientId. Most of those child types are
 * also linked from the specialist side, so each such row joins one patient to another entity.
 */
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Configuration.Common;
using WelreNo.CyleZo.API.Entities.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace WelreNo.CyleZo.API.Entities.Configuration.MariaDB;

[MariaDBConfiguration]
public class PatientConfiguration : BaseMariaDbUuidEntityConfiguration<Patient>
{
    public override void Configure(EntityTypeBuilder<Patient> builder)
    {
        base.Configure(builder);

        builder.Property(x => x.PatientType)
            .IsRequired();
        builder.Property(x => x.GoalOfPhysiotherapy);
        builder.Property(x => x.Description);
        // AdditionalData goes through the shared JSON column helper, while PatientType is the only
        // column forced NOT NULL in this mapping.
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
