/*
 * Configures User for MariaDB only. The base chain supplies the Id key and a required GUID-typed
 * Uuid. After that, scalar columns, defaults and one-to-many relations are declared. Most
 * properties are listed without constraints, so they follow EF Core conventions, while several
 * boolean flags get a database default of false. The relations to locks, facilities, conversations
 * and ICD-10 entries are declared from the user side.
 */
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Configuration.Common;
using WelreNo.CyleZo.API.Entities.Models;
using WelreNo.CyleZo.API.Entities.Models.Enums;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace WelreNo.CyleZo.API.Entities.Configuration.MariaDB;

[MariaDBConfiguration]
public class UserConfiguration : BaseMariaDbUuidEntityConfiguration<User> {
    public override void Configure(EntityTypeBuilder<User> builder) {
        // Applies the Id key and the required, GUID-typed Uuid from the base classes.
        base.Configure(builder);

        builder.Property(x => x.Name);
        builder.Property(x => x.Surname);

        // Gender is the only scalar property here that is explicitly marked required.
        builder.Property(x => x.Gender)
            .IsRequired();

        builder.Property(x => x.Email);
        builder.Property(x => x.PasswordHash);
        builder.Property(x => x.Language);
        builder.Property(x => x.PhoneNumber);
        builder.Property(x => x.Photo);
        builder.Property(x => x.DateOfBirth);

        builder.Property(x => x.CreationDate);

        // Each flag below gets a database default of false. That default is used when EF Core
        // leaves the column out of an insert because the value is the CLR default.
        builder.Property(x => x.Archived)
            .HasDefaultValue(false);

        builder.Property(x => x.Anonymous)
            .HasDefaultValue(false);
        
        builder.Property(x => x.Enabled)
            .HasDefaultValue(false);
        
        builder.Property(x => x.Locked)
            .HasDefaultValue(false);
        
        builder.Property(x => x.TwoFactorAuthentication)
            .HasDefaultValue(false);
        
        builder.Property(x => x.PrivacyPolicy)
            .HasDefaultValue(false);
        
        builder.Property(x => x.TermsOfUse)
            .HasDefaultValue(false);

        builder.Property(x => x.ElectroStimRiskAccepted)
            .HasDefaultValue(false);

        // Lock and facility rows each point to their user through UserId.
        // UserFacilityConfiguration also marks that key required.
        builder.HasMany(x => x.PermanentLocks)
            .WithOne(y => y.User)
            .HasForeignKey(z => z.UserId);

        builder.HasMany(x => x.TemporaryLocks)
            .WithOne(y => y.User)
            .HasForeignKey(z => z.UserId);

        builder.HasMany(x => x.UserFacilities)
            .WithOne(y => y.User)
            .HasForeignKey(z => z.UserId);
        
        // These two mirror the relations in ConversationConfiguration. Both sides name the same
        // navigations and keys, so each pair describes one relation.
        builder.HasMany(x => x.ConversationsAsCreator)
            .WithOne(y => y.ConversationCreator)
            .HasForeignKey(z => z.ConversationCreatorId);
        
        builder.HasMany(x => x.ConversationsAsParticipant)
            .WithOne(y => y.ConversationParticipant)
            .HasForeignKey(z => z.ConversationParticipantId);

        // ICD-10 entries link back to their user through UserId.
        builder.HasMany(x => x.UserIcd10)
            .WithOne(y => y.User)
            .HasForeignKey(z => z.UserId);
    }
}
