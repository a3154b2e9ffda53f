/*
 * EF Core mapping for ClassificationPackage that only SqLiteDbContext applies, because of its
 * SQLiteConfiguration tag. After the base UUID-entity setup it makes NameId non-null and ties each
 * ClassificationPackageTrainingTemplate to one package through ClassificationPackageId.
 */
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Configuration.Common;
using WelreNo.CyleZo.API.Entities.Models;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace WelreNo.CyleZo.API.Entities.Configuration.SQLite
{
    [SQLiteConfiguration]
    public class ClassificationPackageConfiguration : BaseSqLiteUuidEntityConfiguration<ClassificationPackage>
    {
        public override void Configure(EntityTypeBuilder<ClassificationPackage> builder)
        {
            base.Configure(builder);

            builder.Property(x => x.NameId).IsRequired();

            builder.HasMany(x => x.ClassificationPackageTrainingTemplates)
                .WithOne(y => y.ClassificationPackage)
                .HasForeignKey(z => z.ClassificationPackageId);
        }
    }
}
