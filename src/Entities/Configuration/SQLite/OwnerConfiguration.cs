/*
 * Maps Owner for SQLite over the UUID base mapping and links each owner to one UserFacility, whose
 * Owners collection is the other side.
 */
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Configuration.Common;
using WelreNo.CyleZo.API.Entities.Models;

namespace WelreNo.CyleZo.API.Entities.Configuration.SQLite;

[SQLiteConfiguration]
public class OwnerConfiguration : BaseSqLiteUuidEntityConfiguration<Owner>
{
    public override void Configure(EntityTypeBuilder<Owner> builder)
    {
        base.Configure(builder);

        // Listed without facets, so the column follows EF Core conventions.
        builder.Property(x => x.Description);

        builder.HasOne(x => x.UserFacility)
            .WithMany(y => y.Owners)
            .HasForeignKey(z => z.UserFacilityId);
    }
}
