/*
 * Configures Conversation with the base Id key, two required user foreign keys, and its message
 * collection.
 */
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Models;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace WelreNo.CyleZo.API.Entities.Configuration.Common;

[MariaDBConfiguration]
[SQLiteConfiguration]
public class ConversationConfiguration : BaseEntityConfiguration<Conversation> {
    public override void Configure(EntityTypeBuilder<Conversation> builder) {
        base.Configure(builder);

        builder.Property(x => x.ConversationCreatorId).IsRequired();
        builder.Property(x => x.ConversationParticipantId).IsRequired();

        // There are two separate relations to the user type, each tied to its own navigation, so
        // creator and participant stay distinct. UserConfiguration declares the same pairs from
        // the user side.
        builder.HasOne(x => x.ConversationCreator)
            .WithMany(y => y.ConversationsAsCreator)
            .HasForeignKey(z => z.ConversationCreatorId);
        
        builder.HasOne(x => x.ConversationParticipant)
            .WithMany(y => y.ConversationsAsParticipant)
            .HasForeignKey(z => z.ConversationParticipantId);

        // Each message points back to its conversation through ConversationId.
        builder.HasMany(x => x.ConversationMessages)
            .WithOne(y => y.Conversation)
            .HasForeignKey(z => z.ConversationId);
        
    }
}
