/*
 * Maps Facility for SQLite over the shared UUID base mapping. It requires a name, defaults the
 * two-factor flag to false, and makes a facility the principal of one-to-many links to its
 * physiotherapy devices and user-facility rows.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Configuration.Common;
using WelreNo.CyleZo.API.Entities.Models;

namespace WelreNo.CyleZo.API.Entities.Configuration.SQLite;

[SQLiteConfiguration]
public class FacilityConfiguration : BaseSqLiteUuidEntityConfiguration<Facility>
{
    public override void Configure(EntityTypeBuilder<Facility> builder)
    {
        base.Configure(builder);
        
        builder.Property(x => x.Name)
            .IsRequired();

        builder.Property(x => x.RequireTwoFactorAuthentication)
            .HasDefaultValue(false);

        builder.Property(x => x.CreationDate);

        // Both relationships use FacilityId on the dependent side, so each device and
        // user-facility row points to one facility.
        builder.HasMany(x => x.PhysiotherapyDevices)
            .WithOne(y => y.Facility)
            .HasForeignKey(z => z.FacilityId);

        builder.HasMany(x => x.UserFacilities)
            .WithOne(y => y.Facility)
            .HasForeignKey(z => z.FacilityId);
    }
}
