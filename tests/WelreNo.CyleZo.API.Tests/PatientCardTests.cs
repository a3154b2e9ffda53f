using System.Net;
using System.Net.Http.Json;
using System.Text.Json;

namespace WelreNo.CyleZo.API.Tests;

/// <summary>
/// Api v0's patient card data kept by this back end, alone and added to the old API's answers.
/// </summary>
[Collection(StandInsCollection.Name)]
public sealed class PatientCardTests(StandInsFixture standIns) : IDisposable
{
    private static readonly object Measurements = new
    {
        left = new { thighLength = 0.4, ankle = new { activeRom = new { min = -10, max = 20 } }, knee = new { } },
        right = new { ankle = new { }, knee = new { goalRom = new { min = 0, max = 90 } } }
    };

    private static readonly object Invalid = new { left = new { ankle = new { activeRom = new { min = -100, max = 20 } }, knee = new { } }, right = new { ankle = new { }, knee = new { } } };

    private readonly CyleZoApiFactory _factory = standIns.CreateFactory();

    public void Dispose() => _factory.Dispose();

    [Fact]
    public async Task MeasurementsAreStoredReplacedCheckedAndDeleted()
    {
        var client = _factory.CreateClient();
        var url = $"/patient-cards/{Guid.NewGuid()}/physical-measurements";

        var created = await client.PostAsJsonAsync(url, Measurements);
        Assert.Equal(HttpStatusCode.Created, created.StatusCode);
        Assert.Equal(url, created.Headers.Location!.AbsolutePath);
        Assert.Equal(HttpStatusCode.OK, (await client.PostAsJsonAsync(url, Measurements)).StatusCode);
        var invalid = await client.PostAsJsonAsync(url, Invalid);
        Assert.Equal(HttpStatusCode.UnprocessableEntity, invalid.StatusCode);
        Assert.True((await invalid.JsonAsync()).GetProperty("errors").TryGetProperty("Left", out _));
        Assert.Equal(20, Left(await client.GetFromJsonAsync<JsonElement>(url)).GetProperty("ankle").GetProperty("activeRom").GetProperty("max").GetDouble());

        Assert.Equal(HttpStatusCode.NoContent, (await client.DeleteAsync(url)).StatusCode);
        Assert.Equal(JsonValueKind.Null, Left(await client.GetFromJsonAsync<JsonElement>(url)).GetProperty("thighLength").ValueKind);
    }

    [Fact]
    public async Task TreatmentAreasAreStoredReplacedAndDeleted()
    {
        var client = _factory.CreateClient();
        var url = $"/patient-cards/{Guid.NewGuid()}/treatment-area";

        Assert.Equal(HttpStatusCode.Created, (await client.PostAsJsonAsync(url, new[] { "knee" })).StatusCode);
        Assert.Equal(HttpStatusCode.OK, (await client.PostAsJsonAsync(url, new[] { "knee", "hip" })).StatusCode);
        Assert.Equal(["knee", "hip"], await client.GetFromJsonAsync<string[]>(url));

        Assert.Equal(HttpStatusCode.NoContent, (await client.DeleteAsync(url)).StatusCode);
        Assert.Empty((await client.GetFromJsonAsync<string[]>(url))!);
    }

    [Fact]
    public async Task TheOldApisCardCarriesTheStoredMeasurementsAndAreas()
    {
        var client = _factory.CreateClient();
        var card = $"/patient-cards/{Guid.NewGuid()}";
        await client.PostAsJsonAsync($"{card}/physical-measurements", Measurements);
        await client.PostAsJsonAsync($"{card}/treatment-area", new[] { "knee" });

        foreach (var answer in new[] { await client.GetAsync($"{card}?page=0"), await client.PatchAsJsonAsync(card, new { goalOfPhysiotherapy = "walk" }) })
        {
            var json = await answer.JsonAsync();
            Assert.Equal(0.4, Left(json.GetProperty("measurements")).GetProperty("thighLength").GetDouble());
            Assert.Equal("knee", json.GetProperty("treatmentArea")[0].GetString());
            // The old API's own fields stay.
            Assert.Equal($"/api{card}", json.GetProperty("path").GetString());
        }
    }

    [Fact]
    public async Task APatientEditStoresTheMeasurementsThatItsAnswersCarry()
    {
        var client = _factory.CreateClient();
        var profile = Guid.NewGuid();

        var information = await client.GetFromJsonAsync<JsonElement>($"/facility-specialist-patients/information/{profile}?api-version=0");
        var card = information.GetProperty("patientCard").GetProperty("id").GetString();
        Assert.Equal(JsonValueKind.Null, Left(information.GetProperty("patientCard").GetProperty("measurements")).GetProperty("thighLength").ValueKind);

        var edit = await client.PatchAsJsonAsync($"/facility-specialist-patients/{profile}?api-version=0", new { name = "Ewa", patientCard = new { measurements = Measurements } });
        Assert.Equal("Ewa", (await edit.JsonAsync()).GetProperty("body").GetProperty("name").GetString());
        Assert.Equal(HttpStatusCode.UnprocessableEntity,
            (await client.PatchAsJsonAsync($"/facility-specialist-patients/{profile}?api-version=0", new { patientCard = new { measurements = Invalid } })).StatusCode);
        // An edit without the card leaves the measurements alone.
        Assert.Equal(HttpStatusCode.OK, (await client.PatchAsJsonAsync($"/facility-specialist-patients/{profile}?api-version=0", new { name = "Ewa" })).StatusCode);

        var photo = await client.PatchAsJsonAsync($"/facility-specialist-patients/photo/{profile}?api-version=0", new { photo = "a.png" });
        Assert.Equal(0.4, Left((await photo.JsonAsync()).GetProperty("patientCard").GetProperty("measurements")).GetProperty("thighLength").GetDouble());
        Assert.Equal(0.4, Left(await client.GetFromJsonAsync<JsonElement>($"/patient-cards/{card}/physical-measurements")).GetProperty("thighLength").GetDouble());
    }

    [Fact]
    public async Task ATrainingGetsASpecialistName()
    {
        var training = await _factory.CreateClient().GetFromJsonAsync<JsonElement>($"/trainings/information/{Guid.NewGuid()}");

        var specialist = training.GetProperty("specialistProfile");
        Assert.Contains($"{specialist.GetProperty("name")} {specialist.GetProperty("surname")}", new[]
        {
            "Jan Kowalski", "Anna Nowak", "Piotr Wiśniewski", "Maria Wójcik", "Tomasz Kamiński",
            "Ewa Lewandowska", "Marek Zieliński", "Zofia Szymańska", "Paweł Woźniak"
        });
        Assert.Equal("GET", training.GetProperty("method").GetString());
    }

    private static JsonElement Left(JsonElement measurements) => measurements.GetProperty("left");

    [Fact]
    public async Task AFacilitysNameComesFromTheOldApisStatistics()
    {
        var facility = Guid.NewGuid();

        var name = await _factory.CreateClient().GetFromJsonAsync<JsonElement>($"/facilities/{facility}/name");

        Assert.Equal(facility, name.GetProperty("id").GetGuid());
        Assert.Equal($"Facility {facility}", name.GetProperty("name").GetString());
    }
}
