/*
 * Maps BodyPart for the MariaDB model: the base UUID-entity setup runs first, then NameId becomes
 * a non-null column and the body part is tied to its training-template link rows.
 */
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Configuration.Common;
using WelreNo.CyleZo.API.Entities.Models;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace WelreNo.CyleZo.API.Entities.Configuration.MariaDB;

[MariaDBConfiguration]
public class BodyPartConfiguration : BaseMariaDbUuidEntityConfiguration<BodyPart>
{
    public override void Configure(EntityTypeBuilder<BodyPart> builder)
    {
        base.Configure(builder);
        builder.Property(x => x.NameId).IsRequired();
        builder.Property(x => x.DescriptionId);

        // Each link row holds BodyPartId as its foreign key back to the body part.
        builder.HasMany(x => x.BodyPartTrainingTemplates)
            .WithOne(y => y.BodyPart)
            .HasForeignKey(z => z.BodyPartId);
    }
}
