using System.Net;
using System.Net.Http.Json;

namespace WelreNo.CyleZo.API.Tests;

/// <summary>
/// Requests that many jobs begin with.
/// </summary>
public static class Clinic
{
    public const string Password = "Secret-Pass1";

    /// <summary>
    /// Registers a facility through the API (the client is then signed in as its owner) and
    /// answers the facility's id, read from the answer's location, and the owner's e-mail.
    /// </summary>
    public static async Task<(Guid FacilityId, string Email)> RegisterFacilityAsync(HttpClient client)
    {
        var email = $"owner-{Guid.NewGuid():N}@example.com";
        var response = await client.PostAsJsonAsync("/facility?api-version=1", new
        {
            name = "Anna",
            surname = "Nowak",
            email,
            facilityName = "Clinic",
            welcomeCardCode = "ABCD-1234-EFGH-5678",
            consents = new { privacyPolicy = true, termsOfUse = true },
            twoFactorAuthentication = false,
            language = "en"
        });
        Assert.Equal(HttpStatusCode.Created, response.StatusCode);

        return (Guid.Parse(response.Headers.Location!.Segments.Last()), email);
    }

    /// <summary>
    /// The body of a request that creates a patient.
    /// </summary>
    public static object NewPatient(string? email = "jan@example.com", string language = "en", string name = "Jan", Guid? icd10 = null) => new
    {
        email, language,
        patientInfo = new { name, surname = "Kowalski", gender = "male", diagnosis = new { diagnosisIcd10 = icd10, goalOfPhysiotherapy = "Walk" } }
    };

    /// <summary>
    /// Plans a training for tomorrow and answers its path, read from the answer's location.
    /// </summary>
    public static async Task<string> PlanTrainingAsync(HttpClient client, Guid patientId, Guid trainingTemplateId)
    {
        var planned = await client.PostAsJsonAsync("/training?api-version=1", new
        {
            patientId, trainingTemplateId, scheduledDate = DateTimeOffset.Now.AddDays(1), comment = "Knee"
        });
        Assert.Equal(HttpStatusCode.Created, planned.StatusCode);

        return planned.Headers.Location!.AbsolutePath;
    }
}
