/*
 * Enums shared by v1 DTOs. Each carries JsonStringEnumConverter, so System.Text.Json writes and
 * reads members by name, such as "MALE", rather than as numbers.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Common
{
    [JsonConverter(typeof(JsonStringEnumConverter))]
    public enum TwoFactorAuthentication
    {
        ENABLED, DISABLED, CONFIGURATION_REQUIRED, REQUIRED
    }

    [JsonConverter(typeof(JsonStringEnumConverter))]
    public enum RoleGroup
    {
        ADMIN, PATIENT, SPECIALIST, OWNER
    }

    [JsonConverter(typeof(JsonStringEnumConverter))]
    public enum Gender
    {
        MALE, FEMALE, UNSPECIFIED
    }

    [JsonConverter(typeof(JsonStringEnumConverter))]
    public enum PatientType
    {
        TELEMEDICINE, STATIONARY, ANONYMOUS
    }
}
