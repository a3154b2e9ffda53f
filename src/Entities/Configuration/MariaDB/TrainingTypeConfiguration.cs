/*
 * Maps TrainingType after the base setup with a required NameId and owns the one-to-many link to
 * TrainingTemplate through TrainingTypeId, since the template mapping does not configure this link
 * itself.
 */
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Configuration.Common;
using WelreNo.CyleZo.API.Entities.Models;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace WelreNo.CyleZo.API.Entities.Configuration.MariaDB;

[MariaDBConfiguration]
public class TrainingTypeConfiguration : BaseMariaDbUuidEntityConfiguration<TrainingType>
{
    public override void Configure(EntityTypeBuilder<TrainingType> builder)
    {
        base.Configure(builder);

        builder.Property(x => x.NameId)
            .IsRequired();

        builder.HasMany(x => x.TrainingTemplates)
            .WithOne(y => y.TrainingType)
            .HasForeignKey(z => z.TrainingTypeId);
    }
}
