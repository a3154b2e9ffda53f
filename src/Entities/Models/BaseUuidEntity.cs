/*
 * Base entity that carries a Guid Uuid besides the inherited Id.
 */
#nullable disable
using System;

namespace WelreNo.CyleZo.API.Entities.Models
{
    public class BaseUuidEntity : BaseEntity
    {
        public Guid Uuid { get; set; }
    }
}
