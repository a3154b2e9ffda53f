/*
 * Maps the patient–lead specialist link, keyed by the pair of ids, with an IsActive flag that
 * defaults to false.
 */
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace WelreNo.CyleZo.API.Entities.Configuration.Common;

[MariaDBConfiguration]
[SQLiteConfiguration]
public class PatientLeadSpecialistConfiguration : IEntityTypeConfiguration<PatientLeadSpecialist> {
    public void Configure(EntityTypeBuilder<PatientLeadSpecialist> builder) {
        builder.HasKey(x => new { x.PatientId, x.LeadSpecialistId });

        // When EF Core omits IsActive on insert, the database fills in false.
        builder.Property(x => x.IsActive)
            .HasDefaultValue(false);
    }
}
