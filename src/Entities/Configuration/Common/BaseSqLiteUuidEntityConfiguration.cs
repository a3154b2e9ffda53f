/*
 * SQLite counterpart of the MariaDB Uuid configuration: keeps the base Id key and marks Uuid
 * required, but sets no column type.
 */
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Models;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace WelreNo.CyleZo.API.Entities.Configuration.Common;

[SQLiteConfiguration]
public class BaseSqLiteUuidEntityConfiguration<T> : BaseEntityConfiguration<T> 
    where T : BaseUuidEntity {
    
    public override void Configure(EntityTypeBuilder<T> builder) {
        base.Configure(builder);
        
        builder.Property(x => x.Uuid).IsRequired();
    }
}
