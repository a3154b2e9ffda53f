/*
 * Keeps the base Id key for patient comments and caps the Comment property at 150 characters.
 */
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Models;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace WelreNo.CyleZo.API.Entities.Configuration.Common;

[MariaDBConfiguration]
[SQLiteConfiguration]
public class PatientCommentConfiguration : BaseEntityConfiguration<PatientComment> {
    public override void Configure(EntityTypeBuilder<PatientComment> builder) {
        base.Configure(builder);

        builder.Property(x => x.Comment).HasMaxLength(150);
    }
}
