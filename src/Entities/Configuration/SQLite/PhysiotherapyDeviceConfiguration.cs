/*
 * Maps PhysiotherapyDevice for SQLite over the UUID base mapping and makes DeviceName and
 * MacAddress non-nullable. FacilityConfiguration configures the link to Facility from the facility
 * side.
 */
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Configuration.Common;
using WelreNo.CyleZo.API.Entities.Models;

namespace WelreNo.CyleZo.API.Entities.Configuration.SQLite;

[SQLiteConfiguration]
public class PhysiotherapyDeviceConfiguration : BaseSqLiteUuidEntityConfiguration<PhysiotherapyDevice>
{
    public override void Configure(EntityTypeBuilder<PhysiotherapyDevice> builder)
    {
        base.Configure(builder);

        builder.Property(x => x.DeviceName)
            .IsRequired();

        builder.Property(x => x.MacAddress)
            .IsRequired();
    }
}
