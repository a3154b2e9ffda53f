/*
 * Base for entities keyed by an unsigned integer Id.
 */
#nullable disable
namespace WelreNo.CyleZo.API.Entities.Models
{
    public class BaseEntity
    {
        public uint Id { get; set; }
    }
}
