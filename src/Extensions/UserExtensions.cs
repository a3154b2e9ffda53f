/*
 * Builds user response DTOs from a User entity; the full info view embeds the profile view.
 */
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Entities.Models.Enums;
using WelreNo.CyleZo.API.Entities.Models;
using WelreNo.CyleZo.API.Session.Claims;

namespace WelreNo.CyleZo.API.Extensions;

public static class UserExtensions
{
    /// <summary>
    /// FacilityId is the first linked facility's Uuid, or null when the user has none. RoleGroup is
    /// taken from the session claims, not from the user: any owner facility claim gives Owner;
    /// otherwise any specialist claim gives Specialist; otherwise Patient. For example, a session
    /// with only specialist claims maps to Specialist. The boolean 2FA flag becomes Enabled or
    /// Disabled.
    /// </summary>
    public static UserInfoResponseDto ToUserInfoResponse(this User user, ISessionClaims sessionClaims)
        => new()
        {
            Id = user.Uuid,
            Email = user.Email,
            Enabled = user.Enabled,
            FacilityId = user.UserFacilities.FirstOrDefault()?.Facility.Uuid,
            Language = user.Language,
            Photo = user.Photo,
            RoleGroup = sessionClaims.Facility.Owner.Any()
                        ? DTO.v1.Common.RoleGroupDto.Owner
                        : sessionClaims.Facility.Specialist.Any()
                          ? DTO.v1.Common.RoleGroupDto.Specialist
                          : DTO.v1.Common.RoleGroupDto.Patient,
            TwoFactorAuthenticationDto = user.TwoFactorAuthentication ? DTO.v1.Common.TwoFactorAuthenticationDto.Enabled : DTO.v1.Common.TwoFactorAuthenticationDto.Disabled,
            UserProfile = user.ToUserProfileInfoResponse(),
            CreateDate = user.CreationDate
        };

    /// <summary>
    /// CreateDate is converted to a UTC DateTime here, while the info view passes CreationDate
    /// through unchanged. IdentificationCode is always empty, and the two consent flags are grouped
    /// in a nested Consents object.
    /// </summary>
    public static UserProfileInfoResponseDto ToUserProfileInfoResponse(this User user)
        => new()
        {
            Id = user.Uuid,
            Name = user.Name,
            Surname = user.Surname,
            Email = user.Email,
            DateOfBirth = user.DateOfBirth,
            CreateDate = user.CreationDate.UtcDateTime,
            Gender = user.Gender.ToGenderDto(),
            Phone = user.PhoneNumber,
            IdentificationCode = "",
            Archived = user.Archived,
            Anonymous = user.Anonymous,
            Enabled = user.Enabled,
            Consents = new()
            {
                PrivacyPolicy = user.PrivacyPolicy,
                TermsOfUse = user.TermsOfUse
            }
        };
}
