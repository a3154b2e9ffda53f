/*
 * Keeps the base Id key for user–facility rows and makes both the user and facility foreign keys
 * required.
 */
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Models;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace WelreNo.CyleZo.API.Entities.Configuration.Common;

[MariaDBConfiguration]
[SQLiteConfiguration]
public class UserFacilityConfiguration : BaseEntityConfiguration<UserFacility> {
    public override void Configure(EntityTypeBuilder<UserFacility> builder) {
        base.Configure(builder);

        builder.Property(x => x.UserId).IsRequired();
        builder.Property(x => x.FacilityId).IsRequired();
    }
}
