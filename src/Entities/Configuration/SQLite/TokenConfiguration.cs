/*
 * Maps Token for SQLite on the plain base mapping instead of the UUID one most entities here use,
 * and makes TokenUuid and TokenData non-nullable.
 */
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Configuration.Common;
using WelreNo.CyleZo.API.Entities.Models;

namespace WelreNo.CyleZo.API.Entities.Configuration.SQLite;

[SQLiteConfiguration]
public class TokenConfiguration : BaseEntityConfiguration<Token>
{
    public override void Configure(EntityTypeBuilder<Token> builder)
    {
        base.Configure(builder);
 
        builder.Property(x => x.TokenUuid)
            .IsRequired();

        builder.Property(x => x.TokenData)
            .IsRequired();
    }
}
