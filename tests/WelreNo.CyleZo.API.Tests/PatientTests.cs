using System.Net;
using System.Net.Http.Json;

namespace WelreNo.CyleZo.API.Tests;

public class PatientTests : IClassFixture<CyleZoApiFactory>
{
    private readonly CyleZoApiFactory _factory;

    public PatientTests(CyleZoApiFactory factory) => _factory = factory;

    [Fact]
    public async Task SpecialistCreatesListsReadsAndUpdatesAPatient()
    {
        var client = _factory.CreateBrowser();
        var (facilityId, _) = await Clinic.RegisterFacilityAsync(client);

        var created = await client.PostAsJsonAsync($"/facility/{facilityId}/patient?api-version=1", Clinic.NewPatient());
        Assert.Equal(HttpStatusCode.Created, created.StatusCode);
        var id = (await created.JsonAsync()).GetProperty("id").GetGuid();
        Assert.EndsWith($"/patient/{id}", created.Headers.Location!.AbsolutePath);

        var list = await (await client.GetAsync($"/facility/{facilityId}/patients?api-version=1&searchContent=Kowal")).JsonAsync();
        Assert.Equal(id, list.GetProperty("content").EnumerateArray().Single().GetProperty("patientCardId").GetGuid());

        var read = await (await client.GetAsync($"/patient/{id}?api-version=1")).JsonAsync();
        Assert.Equal("Walk", read.GetProperty("goalOfPhysiotherapy").GetString());
        Assert.Equal("telemedicine", read.GetProperty("patientType").GetString());

        var updated = await client.PatchAsJsonAsync($"/patient/{id}?api-version=1", new { goalOfPhysiotherapy = "Run" });
        Assert.Equal("Run", (await updated.JsonAsync()).GetProperty("goalOfPhysiotherapy").GetString());
        Assert.Equal("Run", (await (await client.GetAsync($"/patient/{id}?api-version=1")).JsonAsync()).GetProperty("goalOfPhysiotherapy").GetString());
    }

    [Fact]
    public async Task SpecialistListsTheAnonymousAndDiagnosedPatientsItLeads()
    {
        var client = _factory.CreateBrowser();
        var (facilityId, _) = await Clinic.RegisterFacilityAsync(client);
        var icd10 = await (await client.GetAsync("/patient/icd10-diagnosis?api-version=1")).JsonAsync();
        var diagnosis = icd10[0].GetProperty("id").GetGuid();

        var anonymous = await client.PostAsync($"/facility/{facilityId}/patient/anonymous?api-version=1", null);
        Assert.Equal(HttpStatusCode.Created, anonymous.StatusCode);
        var stationary = await client.PostAsJsonAsync($"/facility/{facilityId}/patient?api-version=1", Clinic.NewPatient(email: null, icd10: diagnosis));
        Assert.Equal(HttpStatusCode.Created, stationary.StatusCode);

        var mine = await (await client.GetAsync($"/facility/{facilityId}/specialist/patients?api-version=1&pageSize=1")).JsonAsync();
        Assert.Equal(2, mine.GetProperty("totalElements").GetInt32());
        Assert.Equal("anonymous", mine.GetProperty("content")[0].GetProperty("patientType").GetString());
        var filtered = await (await client.GetAsync($"/facility/{facilityId}/specialist/patients?api-version=1&patientFilterType=stationary")).JsonAsync();
        Assert.Equal((await stationary.JsonAsync()).GetProperty("id").GetGuid(), filtered.GetProperty("content").EnumerateArray().Single().GetProperty("patientCardId").GetGuid());
    }

    [Fact]
    public async Task OtherFacilitiesGive401AndUnknownOnes404()
    {
        var owner = _factory.CreateBrowser();
        var (facilityId, _) = await Clinic.RegisterFacilityAsync(owner);
        var id = (await (await owner.PostAsJsonAsync($"/facility/{facilityId}/patient?api-version=1", Clinic.NewPatient())).JsonAsync()).GetProperty("id").GetGuid();
        var stranger = _factory.CreateBrowser();
        await Clinic.RegisterFacilityAsync(stranger);

        Assert.Equal(HttpStatusCode.Unauthorized, (await stranger.PostAsJsonAsync($"/facility/{facilityId}/patient?api-version=1", Clinic.NewPatient())).StatusCode);
        Assert.Equal(HttpStatusCode.Unauthorized, (await stranger.PostAsync($"/facility/{facilityId}/patient/anonymous?api-version=1", null)).StatusCode);
        Assert.Equal(HttpStatusCode.Unauthorized, (await stranger.GetAsync($"/facility/{facilityId}/patients?api-version=1")).StatusCode);
        Assert.Equal(HttpStatusCode.Unauthorized, (await stranger.GetAsync($"/facility/{facilityId}/specialist/patients?api-version=1")).StatusCode);
        Assert.Equal(HttpStatusCode.Unauthorized, (await stranger.GetAsync($"/patient/{id}?api-version=1")).StatusCode);
        Assert.Equal(HttpStatusCode.Unauthorized, (await stranger.PatchAsJsonAsync($"/patient/{id}?api-version=1", new { goalOfPhysiotherapy = "Run" })).StatusCode);
        Assert.Equal(HttpStatusCode.Unauthorized, (await _factory.CreateBrowser().GetAsync("/patient/icd10-diagnosis?api-version=1")).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await owner.GetAsync($"/facility/{Guid.NewGuid()}/patients?api-version=1")).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await owner.GetAsync($"/facility/{Guid.NewGuid()}/specialist/patients?api-version=1")).StatusCode);
    }

    [Fact]
    public async Task InvalidPatientDataGives422WithTheFields()
    {
        var client = _factory.CreateBrowser();
        var (facilityId, _) = await Clinic.RegisterFacilityAsync(client);

        var response = await client.PostAsJsonAsync($"/facility/{facilityId}/patient?api-version=1", Clinic.NewPatient(email: "nope", language: "xx-nowhere", name: ""));

        Assert.Equal(HttpStatusCode.UnprocessableEntity, response.StatusCode);
        var errors = (await response.JsonAsync()).GetProperty("errors");
        Assert.All(new[] { "Email", "Language", "Name" }, field => Assert.True(errors.TryGetProperty(field, out _), field));
    }
}
