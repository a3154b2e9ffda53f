using System.Net;
using System.Net.Http.Json;

namespace WelreNo.CyleZo.API.Tests;

public class SignInTests : IClassFixture<CyleZoApiFactory>
{
    private readonly CyleZoApiFactory _factory;

    public SignInTests(CyleZoApiFactory factory) => _factory = factory;

    [Fact]
    public async Task OwnerSetsPasswordLogsOutAndLogsInAgain()
    {
        var client = _factory.CreateBrowser();
        var (facilityId, email) = await Clinic.RegisterFacilityAsync(client);

        var current = await (await client.GetAsync("/user/current?api-version=1")).JsonAsync();
        Assert.Equal(email, current.GetProperty("email").GetString());
        Assert.Equal("owner", current.GetProperty("roleGroup").GetString());
        Assert.Equal(HttpStatusCode.NoContent, (await client.PatchAsJsonAsync("/facility/set-password?api-version=1", new { password = Clinic.Password })).StatusCode);

        Assert.Equal(HttpStatusCode.NoContent, (await client.DeleteAsync("/session/logout?api-version=1")).StatusCode);
        Assert.Equal(HttpStatusCode.Unauthorized, (await client.GetAsync("/user/current?api-version=1")).StatusCode);

        var login = await client.PostAsJsonAsync("/session/login?api-version=1", new { username = email, password = Clinic.Password });
        Assert.Equal(HttpStatusCode.OK, login.StatusCode);
        Assert.Equal(facilityId, (await login.JsonAsync()).GetProperty("facilityId").GetGuid());
        Assert.Equal(HttpStatusCode.OK, (await client.GetAsync("/user/current?api-version=1")).StatusCode);
    }

    [Fact]
    public async Task OwnerListsReadsRenamesAndNamesTheFacility()
    {
        var client = _factory.CreateBrowser();
        var (facilityId, _) = await Clinic.RegisterFacilityAsync(client);

        var list = await (await client.GetAsync("/facility?api-version=1&pageNumber=0&pageSize=10")).JsonAsync();
        Assert.Equal(facilityId, list.GetProperty("content")[0].GetProperty("id").GetGuid());
        var update = await client.PatchAsJsonAsync($"/facility/{facilityId}?api-version=1", new { name = "Renamed" });
        Assert.Equal("Renamed", (await update.JsonAsync()).GetProperty("name").GetString());
        Assert.Equal("Renamed", (await (await client.GetAsync($"/facility/{facilityId}?api-version=1")).JsonAsync()).GetProperty("name").GetString());
        Assert.Equal("Renamed", (await (await client.GetAsync($"/facility/{facilityId}/name?api-version=1")).JsonAsync()).GetProperty("name").GetString());
    }

    [Fact]
    public async Task WrongPasswordsAndOtherOwnersFacilitiesGive401()
    {
        var owner = _factory.CreateBrowser();
        var (facilityId, email) = await Clinic.RegisterFacilityAsync(owner);
        await owner.PatchAsJsonAsync("/facility/set-password?api-version=1", new { password = Clinic.Password });
        var stranger = _factory.CreateBrowser();
        await Clinic.RegisterFacilityAsync(stranger);

        var wrong = await _factory.CreateBrowser().PostAsJsonAsync("/session/login?api-version=1", new { username = email, password = "Other-Pass1" });
        Assert.Equal(HttpStatusCode.Unauthorized, wrong.StatusCode);
        Assert.Equal(HttpStatusCode.Unauthorized, (await _factory.CreateBrowser().GetAsync("/facility?api-version=1")).StatusCode);
        Assert.Equal(HttpStatusCode.Unauthorized, (await stranger.GetAsync($"/facility/{facilityId}?api-version=1")).StatusCode);
        Assert.Equal(HttpStatusCode.Unauthorized, (await stranger.GetAsync($"/facility/{facilityId}/name?api-version=1")).StatusCode);
        Assert.Equal(HttpStatusCode.Unauthorized, (await stranger.PatchAsJsonAsync($"/facility/{facilityId}?api-version=1", new { name = "Taken" })).StatusCode);
    }

    [Fact]
    public async Task InvalidInputGives422WithTheField()
    {
        var client = _factory.CreateBrowser();
        await Clinic.RegisterFacilityAsync(client);

        var register = await _factory.CreateBrowser().PostAsJsonAsync("/facility?api-version=1", new
        {
            name = "Anna", surname = "Nowak", email = "not-an-e-mail", facilityName = "Clinic",
            welcomeCardCode = "ABCD-1234-EFGH-5678", consents = new { privacyPolicy = true, termsOfUse = true }, language = "en"
        });
        var password = await client.PatchAsJsonAsync("/facility/set-password?api-version=1", new { password = "short" });
        var login = await client.PostAsJsonAsync("/session/login?api-version=1", new { username = "nobody", password = "x" });

        foreach (var (response, field) in new[] { (register, "Email"), (password, "Password"), (login, "Username") })
        {
            Assert.Equal(HttpStatusCode.UnprocessableEntity, response.StatusCode);
            Assert.True((await response.JsonAsync()).GetProperty("errors").TryGetProperty(field, out _), field);
        }
    }
}
