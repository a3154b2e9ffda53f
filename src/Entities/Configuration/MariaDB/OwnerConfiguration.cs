/*
 * Maps Owner for the MariaDB model: an optional Description and a link to one UserFacility,
 * configured from the owner's side.
 */
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Configuration.Common;
using WelreNo.CyleZo.API.Entities.Models;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace WelreNo.CyleZo.API.Entities.Configuration.MariaDB;

[MariaDBConfiguration]
public class OwnerConfiguration : BaseMariaDbUuidEntityConfiguration<Owner>
{
    public override void Configure(EntityTypeBuilder<Owner> builder)
    {
        base.Configure(builder);
        builder.Property(x => x.Description);

        // Many owners can share one UserFacility through UserFacilityId.
        builder.HasOne(x => x.UserFacility)
            .WithMany(y => y.Owners)
            .HasForeignKey(z => z.UserFacilityId);
    }
}
