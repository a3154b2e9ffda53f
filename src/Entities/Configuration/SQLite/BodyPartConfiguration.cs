/*
 * EF Core mapping for BodyPart, tagged so that only SqLiteDbContext applies it. After the base
 * UUID-entity setup it makes NameId non-null, leaves DescriptionId optional and ties each
 * BodyPartTrainingTemplate to one BodyPart through BodyPartId.
 */
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Configuration.Common;
using WelreNo.CyleZo.API.Entities.Models;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace WelreNo.CyleZo.API.Entities.Configuration.SQLite
{
    [SQLiteConfiguration]
    public class BodyPartConfiguration : BaseSqLiteUuidEntityConfiguration<BodyPart>
    {
        public override void Configure(EntityTypeBuilder<BodyPart> builder)
        {
            base.Configure(builder);

            builder.Property(x => x.NameId).IsRequired();

            builder.Property(x => x.DescriptionId);

            builder.HasMany(x => x.BodyPartTrainingTemplates)
                .WithOne(y => y.BodyPart)
                .HasForeignKey(z => z.BodyPartId);
        }
    }
}
