using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Entities.Models;

namespace WelreNo.CyleZo.API.Extensions;

public static class Icd10Extensions
{
    /// <summary>
    /// Copies only the identifier and the name key of the ICD-10 diagnosis.
    /// </summary>
    public static Icd10ResponseDto ToIcd10ResponseDto(this Icd10 icd10)
        => new()
        {
            Id = icd10.Uuid,
            Name = icd10.NameId,
        };
}
