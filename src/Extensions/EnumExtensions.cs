using WelreNo.CyleZo.API.DTO.v1.Common;
using Gender = WelreNo.CyleZo.API.Entities.Models.Enums.Gender;
using PatientType = WelreNo.CyleZo.API.Entities.Models.Enums.PatientType;

namespace WelreNo.CyleZo.API.Extensions;

/// <summary>
/// The entity enums and their DTO twins have the same members in the same order.
/// </summary>
public static class EnumExtensions
{
    public static Gender ToGender(this GenderDto gender) => (Gender)gender;

    public static GenderDto ToGenderDto(this Gender gender) => (GenderDto)gender;

    public static PatientType ToPatientType(this PatientTypeDto patientType) => (PatientType)patientType;

    public static PatientTypeDto ToPatientTypeDto(this PatientType patientType) => (PatientTypeDto)patientType;
}
