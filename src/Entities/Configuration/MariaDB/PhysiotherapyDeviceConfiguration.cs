/*
 * Maps PhysiotherapyDevice after the base setup, requiring both the device name and the MAC
 * address, so both become NOT NULL columns and saving a device with either one null fails.
 */
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Configuration.Common;
using WelreNo.CyleZo.API.Entities.Models;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace WelreNo.CyleZo.API.Entities.Configuration.MariaDB;

[MariaDBConfiguration]
public class PhysiotherapyDeviceConfiguration : BaseMariaDbUuidEntityConfiguration<PhysiotherapyDevice>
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
