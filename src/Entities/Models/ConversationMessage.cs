/*
 * One message in a Conversation, made of a raw byte payload, a MessageType value and a Seen flag.
 */
#nullable disable
using WelreNo.CyleZo.API.Entities.Models.Enums;

namespace WelreNo.CyleZo.API.Entities.Models
{
    public class ConversationMessage : BaseEntity
    {
        public uint ConversationId { get; set; }

        public virtual Conversation Conversation { get; set; }

        public byte[] MessageData { get; set; }

        public MessageType MessageType { get; set; }
        
        public bool Seen { get; set; }
    }
}
