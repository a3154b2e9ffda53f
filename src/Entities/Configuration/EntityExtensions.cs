/*
 * Extension methods that set a property's column type by hand: LONGBLOB for JSON values and
 * BINARY(16) for GUIDs, each returning the builder for chaining.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace WelreNo.CyleZo.API.Entities.Configuration
{
    public static class EntityExtensions
    {
        public static PropertyBuilder HasJsonColumnType(this PropertyBuilder builder)
        {
            return builder.HasColumnType("LONGBLOB");
        }

        public static PropertyBuilder HasGuidColumnType(this PropertyBuilder builder)
        {
            return builder.HasColumnType("BINARY(16)");
        }
    }
}
