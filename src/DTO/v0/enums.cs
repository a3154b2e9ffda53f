/*
 * Enums of the v0 API contract. Each carries JsonStringEnumConverter, so System.Text.Json writes
 * and reads the member name, such as CATCHED_UP, instead of its number. Renaming a member
 * therefore changes the JSON.
 */
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v0
{
    [JsonConverter(typeof(JsonStringEnumConverter))]
    public enum StatusEnum
    {
        SUCCESS,
        ERROR,
    }

    [JsonConverter(typeof(JsonStringEnumConverter))]
    public enum GenderEnum
    {
        MALE,
        FEMALE,
        UNSPECIFIED
    }

    [JsonConverter(typeof(JsonStringEnumConverter))]
    public enum PatientTypeEnum
    {
        TELEMEDICINE,
        STATIONARY,
        ANONYMOUS
    }

    [JsonConverter(typeof(JsonStringEnumConverter))]
    public enum TrainingResultEnum
    {
        DONE,
        UNDONE,
        CATCHED_UP,
        PLANNED,
        STARTED,
        STARTED_CATCH_UP
    }

    [JsonConverter(typeof(JsonStringEnumConverter))]
    public enum ChatMessageTypeEnum
    {
        /// <summary>
        /// The explicit zero makes NORMAL the default value; the next two take 1 and 2.
        /// </summary>
        NORMAL = 0,
        TRAINING_SUCCESS,
        TRAINING_UNFINISHED,
    }

    /// <summary>
    /// MY_PATIENTS and ALL_PATIENTS have no counterpart in the v1 PatientFilterType, which keeps
    /// only the two patient types.
    /// </summary>
    [JsonConverter(typeof(JsonStringEnumConverter))]
    public enum PatientFilterTypeEnum
    {
        MY_PATIENTS,
        TELEMEDICINE,
        STATIONARY,
        ALL_PATIENTS,
    }

    [JsonConverter(typeof(JsonStringEnumConverter))]
    public enum RoleGroupsEnum
    {
        ADMIN, PATIENT, SPECIALIST, OWNER,
    }

    /// <summary>
    /// RoleGroupEnum declares the same four names in the same order as RoleGroupsEnum.
    /// </summary>
    [JsonConverter(typeof(JsonStringEnumConverter))]
    public enum RoleGroupEnum
    {
        ADMIN, PATIENT, SPECIALIST, OWNER,
    }

    [JsonConverter(typeof(JsonStringEnumConverter))]
    public enum LanguageEnum
    {
        PL, EN
    }

    [JsonConverter(typeof(JsonStringEnumConverter))]
    public enum TwoFactorAuthenticationEnum
    {
        ENABLED, DISABLED, CONFIGURATION_REQUIRED, REQUIRED
    }
}
