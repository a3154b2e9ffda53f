/*
 * Maps ConversationMessage for SQLite on top of the shared base mapping. It adds a database
 * default for Seen, a required MessageData column and an enum-to-integer conversion for
 * MessageType.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Configuration.Common;
using WelreNo.CyleZo.API.Entities.Models;
using WelreNo.CyleZo.API.Entities.Models.Enums;

namespace WelreNo.CyleZo.API.Entities.Configuration.SQLite;

[SQLiteConfiguration]
public class ConversationMessageConfiguration : BaseEntityConfiguration<ConversationMessage>
{
    public override void Configure(EntityTypeBuilder<ConversationMessage> builder)
    {
        // Runs before the calls below. If the base configures the same property, the later calls
        // here win.
        base.Configure(builder);

        builder.Property(x => x.Seen)
            .HasDefaultValue(false);

        builder.Property(x => x.MessageData)
            .IsRequired();

        // Stores the enum's underlying int and casts it back on read, so renumbering MessageType
        // members changes the meaning of rows already saved.
        builder.Property(x => x.MessageType)
            .HasConversion(x => (int) x, y => (MessageType) y);
    }
}
