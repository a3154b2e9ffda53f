/*
 * Gives each BaseEntity-derived type its primary key on Id. Derived configurations override
 * Configure and call this base version first.
 */
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace WelreNo.CyleZo.API.Entities.Configuration.Common;

[MariaDBConfiguration]
[SQLiteConfiguration]
public class BaseEntityConfiguration<T> : IEntityTypeConfiguration<T>
    where T : BaseEntity {
    
    public virtual void Configure(EntityTypeBuilder<T> builder) {
        builder.HasKey(x => x.Id);
    }
}
