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
}
