/*
 * Maps Specialist for SQLite over the UUID base mapping. It links each specialist to one
 * UserFacility and makes the specialist the principal for trainings, interactions, lead-specialist
 * rows and favourite templates. PatientConfiguration links the same dependents to patients.
 */
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Configuration.Common;
using WelreNo.CyleZo.API.Entities.Models;

namespace WelreNo.CyleZo.API.Entities.Configuration.SQLite;

[SQLiteConfiguration]
public class SpecialistConfiguration : BaseSqLiteUuidEntityConfiguration<Specialist>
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
        
        // This dependent names its navigation LeadSpecialist and its key LeadSpecialistId, unlike
        // the Specialist/SpecialistId pair used by the other three collections.
        builder.HasMany(x => x.PatientLeadSpecialists)
            .WithOne(y => y.LeadSpecialist)
            .HasForeignKey(z => z.LeadSpecialistId);
        
        builder.HasMany(x => x.PatientSpecialistFavoriteTrainingTemplates)
            .WithOne(y => y.Specialist)
            .HasForeignKey(z => z.SpecialistId);
    }
}
