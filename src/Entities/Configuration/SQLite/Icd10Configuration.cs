/*
 * Maps Icd10 for SQLite over the UUID base mapping. It requires NameId and makes the entity the
 * principal of two one-to-many links.
 */
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Configuration.Common;
using WelreNo.CyleZo.API.Entities.Models;

namespace WelreNo.CyleZo.API.Entities.Configuration.SQLite;

[SQLiteConfiguration]
public class Icd10Configuration : BaseSqLiteUuidEntityConfiguration<Icd10>
{
    public override void Configure(EntityTypeBuilder<Icd10> builder)
    {
        base.Configure(builder); 
        
        builder.Property(x => x.NameId)
            .IsRequired();

        // The two dependents name their foreign keys differently: Icd10DiagnoseId here and Icd10Id
        // in the UserIcd10 link below.
        builder.HasMany(x => x.Icd10TrainingTemplates)
            .WithOne(y => y.Icd10)
            .HasForeignKey(z => z.Icd10DiagnoseId);

        builder.HasMany(x => x.UserIcd10)
            .WithOne(y => y.Icd10)
            .HasForeignKey(z => z.Icd10Id);
    }
}
