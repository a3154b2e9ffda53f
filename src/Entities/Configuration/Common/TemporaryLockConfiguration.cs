/*
 * Keeps the base Id key for temporary locks and maps LoginFailedAttempts and LockExpired by
 * convention, adding no constraints.
 */
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Models;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace WelreNo.CyleZo.API.Entities.Configuration.Common;

[MariaDBConfiguration]
[SQLiteConfiguration]
public class TemporaryLockConfiguration : BaseEntityConfiguration<TemporaryLock> {
    public override void Configure(EntityTypeBuilder<TemporaryLock> builder) {
        base.Configure(builder);

        builder.Property(x => x.LoginFailedAttempts);

        builder.Property(x => x.LockExpired);
    }
}
