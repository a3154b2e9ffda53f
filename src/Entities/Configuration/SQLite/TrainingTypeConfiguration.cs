/*
 * Maps TrainingType for the SQLite model: a required NameId and a one-to-many relation in which
 * each training template refers to its type through TrainingTypeId.
 */
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Configuration.Common;
using WelreNo.CyleZo.API.Entities.Models;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace WelreNo.CyleZo.API.Entities.Configuration.SQLite;

[SQLiteConfiguration]
public class TrainingTypeConfiguration : BaseSqLiteUuidEntityConfiguration<TrainingType>
{
    public override void Configure(EntityTypeBuilder<TrainingType> builder)
    {
        // The base setup runs first, so the calls below add to it.
        base.Configure(builder);
        builder.Property(x => x.NameId).IsRequired();

        builder.HasMany(x => x.TrainingTemplates)
            .WithOne(y => y.TrainingType)
            .HasForeignKey(z => z.TrainingTypeId);
    }
}
