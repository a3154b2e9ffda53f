using System.Net;
using System.Net.Http.Json;
using System.Text.Json;

namespace WelreNo.CyleZo.API.Tests;

public class TestEndpointsTests(CyleZoApiFactory api) : IClassFixture<CyleZoApiFactory>
{
    [Fact]
    public async Task OnlyTheAuthorizedEndpointNeedsASession()
    {
        var client = api.CreateBrowser();

        Assert.Equal(HttpStatusCode.OK, (await client.GetAsync("/test/unauthorized-endpoint")).StatusCode);
        Assert.Equal(HttpStatusCode.Unauthorized, (await client.GetAsync("/test/authorized-endpoint")).StatusCode);
        await Clinic.RegisterFacilityAsync(client);
        Assert.Equal("Authorized endpoint response", await client.GetStringAsync("/test/authorized-endpoint"));
    }

    [Fact]
    public async Task UsersAreCreatedReadUpdatedAndDeleted()
    {
        var client = api.CreateBrowser();
        var user = new { name = "Jan", surname = "Kowalski", gender = "female", email = "jan@example.com", language = "pl", phoneNumber = "+48123456789", dateOfBirth = "1990-05-01" };
        Assert.Equal(HttpStatusCode.Unauthorized, (await client.PostAsJsonAsync("/test/user", user)).StatusCode);
        Assert.Equal(HttpStatusCode.Unauthorized, (await client.GetAsync("/test/user/all")).StatusCode);
        await Clinic.RegisterFacilityAsync(client);

        var created = await client.PostAsJsonAsync("/test/user", user);
        Assert.Equal(HttpStatusCode.Created, created.StatusCode);
        var location = created.Headers.Location!;
        Assert.Equal("female", (await client.GetFromJsonAsync<JsonElement>(location)).GetProperty("gender").GetString());

        var updated = await client.PatchAsJsonAsync(location, user with { surname = "Nowak", gender = "unspecified" });
        Assert.Equal(HttpStatusCode.OK, updated.StatusCode);
        var read = await client.GetFromJsonAsync<JsonElement>(location);
        Assert.Equal(("Nowak", "unspecified"), (read.GetProperty("surname").GetString(), read.GetProperty("gender").GetString()));
        Assert.Contains(location.Segments.Last(), await client.GetStringAsync("/test/user/all"));

        Assert.Equal(HttpStatusCode.NoContent, (await client.DeleteAsync(location)).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync(location)).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await client.PatchAsJsonAsync(location, user)).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await client.DeleteAsync(location)).StatusCode);
    }
}

[Collection(StandInsCollection.Name)]
public class LicenseServerTests(StandInsFixture standIns)
{
    [Fact]
    public async Task TheLicenceRequestCarriesAnIdentityTokenAndTheRefusalComesBack()
    {
        using var api = standIns.CreateFactory();

        var answer = await api.CreateClient().GetAsync("/test/license/getTest");

        Assert.Equal(HttpStatusCode.InternalServerError, answer.StatusCode);
        Assert.Contains("403 (Forbidden)", await answer.Content.ReadAsStringAsync());
        using var http = new HttpClient();
        var received = (await http.GetFromJsonAsync<JsonElement>($"{StandInsFixture.LicenseServerUrl}/__requests")).EnumerateArray().Last();
        Assert.Equal("POST /licenses/a33ff571-025d-4d1f-9900-f5e9be26f420", $"{received.GetProperty("method")} {received.GetProperty("path")}");
        Assert.True(received.GetProperty("identityVerified").GetBoolean());
        Assert.Equal(StandInsFixture.LicenseServerUrl, received.GetProperty("identity").GetProperty("aud").GetString());
        Assert.Equal("TEST-TEST-TEST-TEST", received.GetProperty("body").GetProperty("licenseKey").GetString());
    }
}
