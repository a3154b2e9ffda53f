/*
 * Maps User for the SQLite model. After the base UUID-entity setup it maps profile and account
 * columns and marks only Gender as required here. It gives each account flag a database default of
 * false and configures six one-to-many relations whose dependents point back through UserId or a
 * conversation-specific key.
 */
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Configuration.Common;
using WelreNo.CyleZo.API.Entities.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace WelreNo.CyleZo.API.Entities.Configuration.SQLite;

[SQLiteConfiguration]
public class UserConfiguration : BaseSqLiteUuidEntityConfiguration<User>
{
    public override void Configure(EntityTypeBuilder<User> builder)
    {
        base.Configure(builder);
        // Columns listed without IsRequired take their nullability from the CLR property types.
        builder.Property(x => x.Name);
        builder.Property(x => x.Surname);
        builder.Property(x => x.Gender)
            .IsRequired();
        builder.Property(x => x.Email);
        builder.Property(x => x.PasswordHash);
        builder.Property(x => x.Language);
        builder.Property(x => x.PhoneNumber);
        builder.Property(x => x.Photo);
        builder.Property(x => x.DateOfBirth);
        builder.Property(x => x.CreationDate);
        // Each of these flags defaults to false in the database, so a new user row starts with
        // every flag off unless the value is set to true before saving.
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

        builder.HasMany(x => x.PermanentLocks)
            .WithOne(y => y.User)
            .HasForeignKey(z => z.UserId);
        builder.HasMany(x => x.TemporaryLocks)
            .WithOne(y => y.User)
            .HasForeignKey(z => z.UserId);
        builder.HasMany(x => x.UserFacilities)
            .WithOne(y => y.User)
            .HasForeignKey(z => z.UserId);
        // A conversation references two users, so the creator and participant sides use separate
        // foreign keys, and naming each navigation pair keeps the two relations apart.
        builder.HasMany(x => x.ConversationsAsCreator)
            .WithOne(y => y.ConversationCreator)
            .HasForeignKey(z => z.ConversationCreatorId);
        builder.HasMany(x => x.ConversationsAsParticipant)
            .WithOne(y => y.ConversationParticipant)
            .HasForeignKey(z => z.ConversationParticipantId);
        builder.HasMany(x => x.UserIcd10)
            .WithOne(y => y.User)
            .HasForeignKey(z => z.UserId);
    }
}
