/*
 * Maps Token on the plain base configuration, not the UUID-keyed one the other entities here use,
 * so TokenUuid is a separate required column set through HasGuidColumnType, and TokenData is a
 * required JSON column.
 */
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Configuration.Common;
using WelreNo.CyleZo.API.Entities.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace WelreNo.CyleZo.API.Entities.Configuration.MariaDB;

[MariaDBConfiguration]
public class TokenConfiguration : BaseEntityConfiguration<Token>
{
    public override void Configure(EntityTypeBuilder<Token> builder)
    {
        base.Configure(builder);
        
        builder.Property(x => x.TokenUuid)
            .HasGuidColumnType()
            .IsRequired();
        builder.Property(x => x.TokenData)
            .HasJsonColumnType()
            .IsRequired();
    }
}
