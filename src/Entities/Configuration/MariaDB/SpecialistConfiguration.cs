/*
 * Maps Specialist after the base setup and mirrors the patient mapping: a link to its facility row
 * plus one-to-many links to trainings, interactions, lead-specialist rows and favorite templates,
 * each keyed by a specialist foreign key.
 */
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Configuration.Common;
using WelreNo.CyleZo.API.Entities.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace WelreNo.CyleZo.API.Entities.Configuration.MariaDB;

[MariaDBConfiguration]
public class SpecialistConfiguration : BaseMariaDbUuidEntityConfiguration<Specialist>
{
    public override void Configure(EntityTypeBuilder<Specialist> builder)
    {
        base.Configure(builder);

        builder.Property(x => x.Description);

        builder.HasOne(x => x.UserFacility)
            .WithMany(z => z.Specialists)
            .HasForeignKey(z => z.UserFacilityId);

        builder.HasMany(x => x.Trainings)
            .WithOne(y => y.Specialist)
            .HasForeignKey(z => z.SpecialistId);
        builder.HasMany(x => x.PatientSpecialistInteractions)
            .WithOne(y => y.Specialist)
            .HasForeignKey(z => z.SpecialistId);
        // Here the child navigation is LeadSpecialist and the key is LeadSpecialistId, while the
        // same rows point to a patient through PatientId, so each row pairs one patient with one
        // lead specialist.
        builder.HasMany(x => x.PatientLeadSpecialists)
            .WithOne(y => y.LeadSpecialist)
            .HasForeignKey(z => z.LeadSpecialistId);
        builder.HasMany(x => x.PatientSpecialistFavoriteTrainingTemplates)
            .WithOne(y => y.Specialist)
            .HasForeignKey(z => z.SpecialistId);
    }
}
