/*
 * Maps Facility for the MariaDB model: a required Name, a two-factor flag that defaults to false,
 * a CreationDate column, and two one-to-many relations keyed by FacilityId on the dependent side.
 */
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Configuration.Common;
using WelreNo.CyleZo.API.Entities.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace WelreNo.CyleZo.API.Entities.Configuration.MariaDB;

[MariaDBConfiguration]
public class FacilityConfiguration : BaseMariaDbUuidEntityConfiguration<Facility>
{
    public override void Configure(EntityTypeBuilder<Facility> builder)
    {
        base.Configure(builder);
        builder.Property(x => x.Name).IsRequired();
        builder.Property(x => x.RequireTwoFactorAuthentication)
            .HasDefaultValue(false);
        builder.Property(x => x.CreationDate);

        // Physiotherapy devices and user-facility rows both point to the facility through their
        // own FacilityId column.
        builder.HasMany(x => x.PhysiotherapyDevices)
            .WithOne(y => y.Facility)
            .HasForeignKey(z => z.FacilityId);
        builder.HasMany(x => x.UserFacilities)
            .WithOne(y => y.Facility)
            .HasForeignKey(z => z.FacilityId);
    }
}
