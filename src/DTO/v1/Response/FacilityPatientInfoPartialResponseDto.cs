/*
 * Patient entry within a facility: profile data, patient card Guid, patient type and optional
 * photo path. Unlike the sibling DTOs, its fields and setters are mutable, so values can change
 * after construction. UserProfileInfo is a required member and also carries a data-annotation
 * Required check.
 */
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;
using WelreNo.CyleZo.API.DTO.v1.Common;

namespace WelreNo.CyleZo.API.DTO.v1.Response;

public sealed record FacilityPatientInfoPartialResponseDto
{
    private UserProfileInfoResponseDto _userProfileInfo;
    private Guid _patientCardId;
    private PatientTypeDto _patientType;
    private string? _photo;

    #pragma warning disable CS8618
    /// <summary>
    /// SetsRequiredMembers tells the compiler this constructor satisfies the required
    /// UserProfileInfo, since it copies every field, including the profile, by reference.
    /// </summary>
    [SetsRequiredMembers]
    private FacilityPatientInfoPartialResponseDto(FacilityPatientInfoPartialResponseDto original)
    {
        _userProfileInfo = original._userProfileInfo;
        _patientCardId   = original._patientCardId;
        _patientType     = original._patientType;
        _photo           = original._photo;
    }
    #pragma warning restore CS8618
    
    /// <summary>
    /// Callers of this constructor must set UserProfileInfo in an object initializer, because the
    /// property is marked required.
    /// </summary>
    public FacilityPatientInfoPartialResponseDto()
    {
    }

    /// <summary>
    /// Данные о профиле пользователя
    /// </summary>
    [JsonPropertyName("userProfile")]
    [Required]
    public required UserProfileInfoResponseDto UserProfileInfo
    {
        get => _userProfileInfo;
        set => _userProfileInfo = value;
    }

    /// <summary>
    /// Номер карты пациента
    /// </summary>
    [JsonPropertyName("patientCardId")]
    public Guid PatientCardId
    {
        // Reads Guid.Empty when never assigned, since Guid is a value type.
        get => _patientCardId;
        set => _patientCardId = value;
    }

    /// <summary>
    /// Тип пациента
    /// </summary>
    [JsonPropertyName("patientType")]
    public PatientTypeDto PatientType
    {
        get => _patientType;
        set => _patientType = value;
    }

    /// <summary>
    /// Путь к фотографии
    /// </summary>
    [JsonPropertyName("photo")]
    public string? Photo
    {
        // Null is allowed here, so a patient without a photo needs no value.
        get => _photo;
        set => _photo = value;
    }
}
