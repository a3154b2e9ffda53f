/*
 * Sets up the Entity Framework Core model so that each UserIcd10 row is identified by its UserId
 * and Icd10Id together.
 */
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace WelreNo.CyleZo.API.Entities.Configuration.Common;

[MariaDBConfiguration]
[SQLiteConfiguration]
public class UserIcd10Configuration : IEntityTypeConfiguration<UserIcd10>
{
    /// <summary>
    /// With a composite key, a given UserId can appear with many Icd10Id values, but the same pair
    /// cannot be stored twice.
    /// </summary>
    public void Configure(EntityTypeBuilder<UserIcd10> builder) 
        => builder.HasKey(x => new { x.UserId, x.Icd10Id });
}
