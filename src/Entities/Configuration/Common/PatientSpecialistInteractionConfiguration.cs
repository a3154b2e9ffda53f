/*
 * Keeps the base Id key for patient–specialist interactions and requires both participant ids. The
 * pair is not part of the key.
 */
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Models;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace WelreNo.CyleZo.API.Entities.Configuration.Common;

[MariaDBConfiguration]
[SQLiteConfiguration]
public class PatientSpecialistInteractionConfiguration : BaseEntityConfiguration<PatientSpecialistInteraction> {
    public override void Configure(EntityTypeBuilder<PatientSpecialistInteraction> builder) {
        base.Configure(builder);

        builder.Property(x => x.PatientId).IsRequired();
        builder.Property(x => x.SpecialistId).IsRequired();
    }
}
