using System.Net;
using System.Net.Http.Json;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using WelreNo.CyleZo.API.Entities;

namespace WelreNo.CyleZo.API.Tests;

public class TrainingTests : IClassFixture<CyleZoApiFactory>
{
    private readonly CyleZoApiFactory _factory;

    public TrainingTests(CyleZoApiFactory factory) => _factory = factory;

    private async Task<Guid[]> TemplatesAsync()
    {
        using var scope = _factory.Services.CreateScope();
        return await scope.ServiceProvider.GetRequiredService<CyleZoDbContext>().TrainingTemplate.OrderBy(x => x.Id).Select(x => x.Uuid).Take(2).ToArrayAsync();
    }

    /// <summary>
    /// A signed-in specialist, a patient of its facility and a training planned for tomorrow.
    /// </summary>
    private async Task<(HttpClient Client, Guid PatientId, string Training)> PlanAsync()
    {
        var client = _factory.CreateBrowser();
        var (facilityId, _) = await Clinic.RegisterFacilityAsync(client);
        var patient = await client.PostAsync($"/facility/{facilityId}/patient/anonymous?api-version=1", null);
        var patientId = (await patient.JsonAsync()).GetProperty("id").GetGuid();
        return (client, patientId, await Clinic.PlanTrainingAsync(client, patientId, (await TemplatesAsync())[0]));
    }

    private static ByteArrayContent Bytes(string text) =>
        new(System.Text.Encoding.ASCII.GetBytes(text)) { Headers = { ContentType = new("application/octet-stream") } };

    [Fact]
    public async Task ATrainingRunKeepsItsDataReadableOnceFinished()
    {
        var (client, _, training) = await PlanAsync();

        var planned = await (await client.GetAsync($"{training}?api-version=1")).JsonAsync();
        Assert.Equal($"/training/{planned.GetProperty("id").GetGuid()}", training);
        Assert.Equal("planned", planned.GetProperty("trainingResult").GetString());
        Assert.Equal(HttpStatusCode.NoContent, (await client.PatchAsync($"{training}/start?api-version=1", null)).StatusCode);
        Assert.Equal(HttpStatusCode.OK, (await client.PostAsJsonAsync($"{training}/entries?api-version=1", new { ids = new[] { "left", "right" } })).StatusCode);
        Assert.Equal(HttpStatusCode.Created, (await client.PostAsync($"{training}/entry/extra?api-version=1", null)).StatusCode);
        foreach (var part in new[] { "abc", "def" })
            Assert.Equal(HttpStatusCode.NoContent, (await client.PutAsync($"{training}/entry/left?api-version=1", Bytes(part))).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync($"{training}/entry/left?api-version=1")).StatusCode);

        Assert.Equal(HttpStatusCode.NoContent, (await client.PatchAsync($"{training}/finish?api-version=1", null)).StatusCode);

        Assert.Equal("abcdef", await client.GetStringAsync($"{training}/entry/left?api-version=1"));
        Assert.Equal("", await client.GetStringAsync($"{training}/entry/extra?api-version=1"));
        Assert.Equal("done", (await (await client.GetAsync($"{training}?api-version=1")).JsonAsync()).GetProperty("trainingResult").GetString());
    }

    [Fact]
    public async Task UpdateChangesTemplateAndCommentAndAddsDataOnceStarted()
    {
        var (client, _, training) = await PlanAsync();
        var template = (await TemplatesAsync())[1];

        var updated = await (await client.PatchAsJsonAsync($"{training}?api-version=1", new { trainingTemplateId = template, comment = "Hip" })).JsonAsync();
        Assert.Equal(template, updated.GetProperty("trainingTemplate").GetProperty("id").GetGuid());
        Assert.Equal("Hip", updated.GetProperty("comment").GetString());
        Assert.Equal(HttpStatusCode.Forbidden, (await client.PatchAsJsonAsync($"{training}?api-version=1", new { trainingData = new { reps = 5 } })).StatusCode);

        await client.PatchAsync($"{training}/start?api-version=1", null);
        var withData = await (await client.PatchAsJsonAsync($"{training}?api-version=1", new { trainingData = new { reps = 5 } })).JsonAsync();
        Assert.Equal(5, withData.GetProperty("trainingData")[0].GetProperty("data").GetProperty("reps").GetInt32());
        Assert.Equal(5, (await (await client.GetAsync($"{training}?api-version=1")).JsonAsync()).GetProperty("trainingData")[0].GetProperty("data").GetProperty("reps").GetInt32());
    }

    [Fact]
    public async Task RecentTrainingsListTheFinishedOnes()
    {
        var (client, patientId, training) = await PlanAsync();
        var recent = $"/training/recent/{patientId}?api-version=1";
        Assert.Empty((await (await client.GetAsync(recent)).JsonAsync()).GetProperty("content").EnumerateArray());

        await client.PatchAsync($"{training}/start?api-version=1", null);
        await client.PatchAsync($"{training}/finish?api-version=1", null);

        var content = (await (await client.GetAsync(recent)).JsonAsync()).GetProperty("content");
        Assert.Equal(training, $"/training/{content.EnumerateArray().Single().GetProperty("id").GetGuid()}");
    }

    [Fact]
    public async Task UnknownIdsGive404PastDatesAndEmptyUpdates422AndFinishedTrainings403()
    {
        var (client, patientId, training) = await PlanAsync();
        var template = (await TemplatesAsync())[0];

        Assert.Equal(HttpStatusCode.NotFound, (await client.PostAsJsonAsync("/training?api-version=1", new { patientId = Guid.NewGuid(), trainingTemplateId = template })).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await client.PostAsJsonAsync("/training?api-version=1", new { patientId, trainingTemplateId = Guid.NewGuid() })).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync($"/training/{Guid.NewGuid()}?api-version=1")).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await client.PatchAsync($"/training/{Guid.NewGuid()}/start?api-version=1", null)).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await client.PutAsync($"{training}/entry/never?api-version=1", Bytes("x"))).StatusCode);
        Assert.Equal(HttpStatusCode.UnprocessableEntity, (await client.PostAsJsonAsync("/training?api-version=1", new { patientId, trainingTemplateId = template, scheduledDate = DateTimeOffset.Now.AddDays(-1) })).StatusCode);
        Assert.Equal(HttpStatusCode.UnprocessableEntity, (await client.PatchAsJsonAsync($"{training}?api-version=1", new { })).StatusCode);

        await client.PostAsync($"{training}/entry/left?api-version=1", null);
        await client.PatchAsync($"{training}/start?api-version=1", null);
        // An entry named like the storage's commit marker is refused, so it cannot commit the training early.
        Assert.Equal(HttpStatusCode.InternalServerError, (await client.PostAsync($"{training}/entry/commit?api-version=1", null)).StatusCode);
        Assert.Equal(HttpStatusCode.NoContent, (await client.PatchAsync($"{training}/finish?api-version=1", null)).StatusCode);
        Assert.Equal(HttpStatusCode.Forbidden, (await client.PatchAsync($"{training}/finish?api-version=1", null)).StatusCode);
        Assert.Equal(HttpStatusCode.Forbidden, (await client.PatchAsJsonAsync($"{training}?api-version=1", new { comment = "Late" })).StatusCode);
        Assert.Equal(HttpStatusCode.Forbidden, (await client.PutAsync($"{training}/entry/left?api-version=1", Bytes("x"))).StatusCode);
        Assert.Equal(HttpStatusCode.Forbidden, (await client.PostAsync($"{training}/entry/more?api-version=1", null)).StatusCode);
    }
}
