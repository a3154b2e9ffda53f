/*
 * Maps Icd10 for the MariaDB model with a required NameId and two one-to-many relations, one to
 * training-template link rows and one to per-user rows.
 */
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Configuration.Common;
using WelreNo.CyleZo.API.Entities.Models;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace WelreNo.CyleZo.API.Entities.Configuration.MariaDB;

[MariaDBConfiguration]
public class Icd10Configuration : BaseMariaDbUuidEntityConfiguration<Icd10>
{
    public override void Configure(EntityTypeBuilder<Icd10> builder)
    {
        base.Configure(builder);
        builder.Property(x => x.NameId).IsRequired();

        // The link rows use Icd10DiagnoseId as their foreign key, not Icd10Id as the user rows
        // below do.
        builder.HasMany(x => x.Icd10TrainingTemplates)
            .WithOne(y => y.Icd10)
            .HasForeignKey(z => z.Icd10DiagnoseId);
        builder.HasMany(x => x.UserIcd10)
            .WithOne(y => y.Icd10)
            .HasForeignKey(z => z.Icd10Id);
    }
}
