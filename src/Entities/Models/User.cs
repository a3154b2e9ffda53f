/*
 * Account record for one person, holding personal details, email and password hash, and language.
 * Its flags cover archiving, anonymity, enabled and locked state, two-factor login, and accepted
 * policies and risks. Roles come through UserFacility memberships, and locks, conversations in
 * both roles and Icd10 links are attached to the user.
 */
#nullable disable
using WelreNo.CyleZo.API.Entities.Models.Enums;
using System;
using System.Collections.Generic;

namespace WelreNo.CyleZo.API.Entities.Models
{
    public class User : BaseUuidEntity
    {
        public string Name { get; set; }

        public string Surname { get; set; }

        public Gender Gender { get; set; }

        public string Email { get; set; }

        /// <summary>
        /// Stores the password only as a hash string.
        /// </summary>
        public string PasswordHash { get; set; }

        public string Language { get; set; }

        public string PhoneNumber { get; set; }

        public string Photo { get; set; }

        public DateOnly? DateOfBirth { get; set; }

        public DateTimeOffset CreationDate { get; set; }

        public bool Archived { get; set; }

        public bool Anonymous { get; set; }

        public bool Enabled { get; set; }

        /// <summary>
        /// A flag on the user itself, kept separately from the PermanentLock and TemporaryLock rows
        /// below.
        /// </summary>
        public bool Locked { get; set; }

        public bool TwoFactorAuthentication { get; set; }
        
        public bool PrivacyPolicy { get; set; }
        
        public bool TermsOfUse { get; set; }

        public bool ElectroStimRiskAccepted { get; set; }

        public virtual ICollection<UserFacility> UserFacilities { get; set; } = new HashSet<UserFacility>();

        public virtual ICollection<PermanentLock> PermanentLocks { get; set; } = new HashSet<PermanentLock>();

        public virtual ICollection<TemporaryLock> TemporaryLocks { get; set; } = new HashSet<TemporaryLock>();
        
        /// <summary>
        /// There are two collections because a Conversation refers to the user twice, as creator
        /// and as participant.
        /// </summary>
        public virtual ICollection<Conversation> ConversationsAsCreator { get; set; } = new HashSet<Conversation>();
        
        public virtual ICollection<Conversation> ConversationsAsParticipant { get; set; } = new HashSet<Conversation>();

        public virtual ICollection<UserIcd10> UserIcd10 { get; set; } = new HashSet<UserIcd10>();
    }
}
