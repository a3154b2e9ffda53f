using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v0;

/// <summary>
/// Request body of PATCH /facility-specialist-patients/{userProfileId}. The raw request goes to the old API;
/// ExtractPhysicalMeasurementHandler reads the patient card measurements from it.
/// </summary>
public class FacilitySpecialistPatientEditDTO
{
    [JsonPropertyName("patientCard")]
    public PatientCardUpdateDTO? PatientCard { get; set; }
}
