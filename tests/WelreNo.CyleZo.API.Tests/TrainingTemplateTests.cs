using System.Net;
using System.Text.Json;

namespace WelreNo.CyleZo.API.Tests;

public class TrainingTemplateTests(CyleZoApiFactory api) : IClassFixture<CyleZoApiFactory>
{
    private async Task<HttpClient> SignedInAsync()
    {
        var client = api.CreateBrowser();
        await Clinic.RegisterFacilityAsync(client);
        return client;
    }

    // Unversioned, /training-templates is the older (v0) controller's route.
    private static string V1(string route) => $"/training-templates{route}{(route.Contains('?') ? '&' : '?')}api-version=1";

    private static async Task<JsonElement> GetAsync(HttpClient client, string route)
    {
        var response = await client.GetAsync(V1(route));
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        return await response.JsonAsync();
    }

    [Fact]
    public async Task EveryRouteNeedsASession()
    {
        var client = api.CreateBrowser();
        foreach (var route in new[] { "", "/body-parts", "/packages", "/icd10-diagnosis", "/training-types", "/filters" })
            Assert.Equal(HttpStatusCode.Unauthorized, (await client.GetAsync(V1(route))).StatusCode);
    }

    [Fact]
    public async Task TemplatesArePagedAndFilteredByTrainingType()
    {
        var client = await SignedInAsync();

        var page = await GetAsync(client, "?pageNumber=2&pageSize=10");
        Assert.Equal(25, page.GetProperty("totalElements").GetInt32());
        Assert.Equal(3, page.GetProperty("totalPages").GetInt32());
        Assert.Equal(5, page.GetProperty("content").GetArrayLength());
        Assert.True(page.GetProperty("last").GetBoolean());

        // cpm_classic (5 templates) and cam_isokinetic_classic (3)
        var filtered = await GetAsync(client, "?trainingTypeIds=f744ff61-fbee-4fea-9d14-118ede49be7d&trainingTypeIds=7bbc0f9e-ea59-4102-8534-f0524d4d2677");
        Assert.Equal(8, filtered.GetProperty("totalElements").GetInt32());
        Assert.All(filtered.GetProperty("content").EnumerateArray(), template => Assert.Contains(
            template.GetProperty("trainingType").GetProperty("name").GetString(), new[] { "cpm_classic", "cam_isokinetic_classic" }));
    }

    [Fact]
    public async Task TheCatalogueListsAndFiltersGiveTheSeededRows()
    {
        var client = await SignedInAsync();

        var filters = await GetAsync(client, "/filters");
        foreach (var (route, property, count) in new[] { ("/body-parts", "bodyParts", 7), ("/packages", "packages", 6), ("/icd10-diagnosis", "icd10Diagnosis", 7), ("/training-types", "trainingTypes", 6) })
        {
            var list = await GetAsync(client, route);
            Assert.Equal(count, list.GetArrayLength());
            Assert.Equal(list.ToString(), filters.GetProperty(property).ToString());
        }
    }
}
