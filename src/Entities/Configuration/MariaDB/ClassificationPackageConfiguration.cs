/*
 * Maps ClassificationPackage for the MariaDB model, applying the base UUID-entity setup and then a
 * required NameId and a one-to-many link to its training-template join rows.
 */
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Configuration.Common;
using WelreNo.CyleZo.API.Entities.Models;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace WelreNo.CyleZo.API.Entities.Configuration.MariaDB;

[MariaDBConfiguration]
public class ClassificationPackageConfiguration : BaseMariaDbUuidEntityConfiguration<ClassificationPackage>
{
    public override void Configure(EntityTypeBuilder<ClassificationPackage> builder)
    {
        base.Configure(builder);
        builder.Property(x => x.NameId).IsRequired();

        // The dependent rows carry ClassificationPackageId as the foreign key.
        builder.HasMany(x => x.ClassificationPackageTrainingTemplates)
            .WithOne(y => y.ClassificationPackage)
            .HasForeignKey(z => z.ClassificationPackageId);
    }
}
