/*
 * Conversation between two users, the one who created it and the other participant, each held as
 * an id plus a User navigation. Its messages are collected in ConversationMessages.
 */
#nullable disable
using System.Collections.Generic;

namespace WelreNo.CyleZo.API.Entities.Models
{
    public class Conversation : BaseEntity
    {
        public uint ConversationCreatorId { get; set; }

        public virtual User ConversationCreator { get; set; }

        public uint ConversationParticipantId { get; set; }

        public virtual User ConversationParticipant { get; set; }
        
        public virtual ICollection<ConversationMessage> ConversationMessages { get; set; } = new HashSet<ConversationMessage>();
    }
}
