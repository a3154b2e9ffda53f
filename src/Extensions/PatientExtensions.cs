/*
 * Maps a Patient entity to three response DTOs of growing detail. Each one reads the user through
 * UserFacility.User, so that navigation must be loaded or the mapping throws a
 * NullReferenceException. The full variant also projects comments and lead specialists, whose
 * collections likewise need to be loaded.
 */
using WelreNo.CyleZo.API.DTO.v1.Common;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Entities.Models;
using System.Text.Json;

namespace WelreNo.CyleZo.API.Extensions;
public static class PatientExtensions
{
    public static PatientResponseDto ToPatientInfoDto(this Patient patient) => new PatientResponseDto()
    {
        PatientCardId = patient.Uuid,
        UserProfileInfo = patient.UserFacility.User.ToUserProfileInfoResponse(),
        PatientType = patient.PatientType.ToPatientTypeDto(),
        Photo = patient.UserFacility.User.Photo,
        ConversationId = null,
        UnreadMessage = false
    };

    /// <summary>
    /// The partial variant carries only identity, profile, patient type and photo, the fields
    /// shared by all three mappings.
    /// </summary>
    public static FacilityPatientInfoPartialResponseDto ToFacilityPatientInfoPartial(this Patient patient) => new FacilityPatientInfoPartialResponseDto()
    {
        PatientCardId = patient.Uuid,
        UserProfileInfo = patient.UserFacility.User.ToUserProfileInfoResponse(),
        PatientType = patient.PatientType.ToPatientTypeDto(),
        Photo = patient.UserFacility.User.Photo
    };

    /// <summary>
    /// AdditionalData holds stored JSON bytes, which are deserialized into a string-keyed
    /// dictionary whose values System.Text.Json returns as JsonElement; a null column maps to null.
    /// </summary>
    public static FacilityPatientInfoResponseDto ToFacilityPatientInfo(this Patient patient) => new FacilityPatientInfoResponseDto()
    {
        PatientCardId = patient.Uuid,
        UserProfileInfo = patient.UserFacility.User.ToUserProfileInfoResponse(),
        PatientType = patient.PatientType.ToPatientTypeDto(),
        Photo = patient.UserFacility.User.Photo,
        GoalOfPhysiotherapy = patient.GoalOfPhysiotherapy,
        Comments = patient.PatientComments.Select(x => new CommentResponseDto()
        {
            Id = x.Id,
            Content = x.Comment,
            CreateDate = DateTime.Now
        }).ToList(),
        DiagnosisIcd10 = "",
        AdditionalData = patient.AdditionalData is not null ? JsonSerializer.Deserialize<Dictionary<string, object>>((Span<byte>)patient.AdditionalData) : null,
        LeadSpecialists = patient.PatientLeadSpecialists.Select(x => x.LeadSpecialist.ToSpecialistResponseInfo()).ToList()
    };
}
