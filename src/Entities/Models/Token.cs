/*
 * Stored token made of its own Guid id plus raw byte data.
 */
#nullable disable
using System;

namespace WelreNo.CyleZo.API.Entities.Models
{
    public class Token : BaseEntity
    {
        public Guid TokenUuid { get; set; }

        public byte[] TokenData { get; set; }
    }
}
