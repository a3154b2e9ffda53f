/*
 * For MariaDB entities with a Uuid, keeps the base Id key and makes Uuid a required column.
 */
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Models;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace WelreNo.CyleZo.API.Entities.Configuration.Common;

[MariaDBConfiguration]
public class BaseMariaDbUuidEntityConfiguration<T> : BaseEntityConfiguration<T> 
    where T : BaseUuidEntity {
    
    public override void Configure(EntityTypeBuilder<T> builder) {
        base.Configure(builder);
        
        // Unlike the SQLite counterpart, this also sets the GUID column type on the Uuid.
        builder.Property(x => x.Uuid).IsRequired().HasGuidColumnType();
    }
}
