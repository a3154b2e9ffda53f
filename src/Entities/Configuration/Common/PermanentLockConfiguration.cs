/*
 * Keeps the base Id key for permanent locks and makes the IsActive column required.
 */
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Models;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace WelreNo.CyleZo.API.Entities.Configuration.Common;

[MariaDBConfiguration]
[SQLiteConfiguration]
public class PermanentLockConfiguration : BaseEntityConfiguration<PermanentLock> {
    public override void Configure(EntityTypeBuilder<PermanentLock> builder) {
        base.Configure(builder);

        builder.Property(x => x.IsActive).IsRequired();
    }
}
