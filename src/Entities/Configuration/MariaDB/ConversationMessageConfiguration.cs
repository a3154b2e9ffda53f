/*
 * Maps ConversationMessage for the MariaDB model on top of BaseEntityConfiguration rather than the
 * UUID base, adding a Seen default, a required payload and integer storage for the message type.
 */
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Configuration.Common;
using WelreNo.CyleZo.API.Entities.Models;
using WelreNo.CyleZo.API.Entities.Models.Enums;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace WelreNo.CyleZo.API.Entities.Configuration.MariaDB;

[MariaDBConfiguration]
public class ConversationMessageConfiguration : BaseEntityConfiguration<ConversationMessage>
{
    public override void Configure(EntityTypeBuilder<ConversationMessage> builder)
    {
        base.Configure(builder);
        // A message saved with Seen left false gets its value from the database default.
        builder.Property(x => x.Seen)
            .HasDefaultValue(false);
        builder.Property(x => x.MessageData)
            .IsRequired()
            .HasJsonColumnType();
        // The enum is written as its underlying int and cast back on read, so a member with value
        // 2 is stored as 2.
        builder.Property(x => x.MessageType)
            .HasConversion(
                y => (int)y,
                y => (MessageType)y);
    }
}
