using System.Net;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using WelreNo.CyleZo.API.Entities;

namespace WelreNo.CyleZo.API.Tests;

public class FoundationTests : IClassFixture<CyleZoApiFactory>, IClassFixture<ProductionApiFactory>
{
    private readonly CyleZoApiFactory _development;
    private readonly ProductionApiFactory _production;

    public FoundationTests(CyleZoApiFactory development, ProductionApiFactory production)
    {
        _development = development;
        _production = production;
    }

    [Fact]
    public async Task StartMigratesTheDatabaseWithItsSeedData()
    {
        _development.CreateClient();
        using var scope = _development.Services.CreateScope();
        var db = scope.ServiceProvider.GetRequiredService<CyleZoDbContext>();

        Assert.Equal(7, await db.BodyPart.CountAsync());
        Assert.Equal(6, await db.TrainingType.CountAsync());
        Assert.Equal(25, await db.TrainingTemplate.CountAsync());
        Assert.Equal("Maintenance", (await db.Facility.SingleAsync()).Name);
        Assert.Empty(await db.Database.GetPendingMigrationsAsync());
    }

    [Theory]
    [InlineData("v0", "Pass-through")]
    [InlineData("v1", "API for CyleZo web application.")]
    public async Task SwaggerServesADocumentPerVersion(string version, string description)
    {
        using var kestrel = new KestrelApiFactory();
        var client = kestrel.CreateClient();

        var document = await (await client.GetAsync($"/swagger/{version}/swagger.json")).JsonAsync();

        Assert.Equal("CyleZo API", document.GetProperty("info").GetProperty("title").GetString());
        Assert.Contains(description, document.GetProperty("info").GetProperty("description").GetString());
        Assert.Equal(HttpStatusCode.OK, (await client.GetAsync("/swagger/index.html")).StatusCode);
    }

    [Theory]
    [InlineData("0")]
    [InlineData("1")]
    public async Task ApiInfoAnswersInDevelopmentOnly(string version)
    {
        var info = await _development.CreateClient().GetAsync($"/info/api?api-version={version}");

        Assert.Equal(HttpStatusCode.OK, info.StatusCode);
        var body = await info.JsonAsync();
        Assert.Contains(".NET", body.GetProperty("dotnetVersion").GetString());
        Assert.NotEqual("dev", body.GetProperty("appVersion").GetString());
        Assert.Equal(HttpStatusCode.NotFound,
            (await _production.CreateClient().GetAsync($"/info/api?api-version={version}")).StatusCode);
    }

    [Fact]
    public async Task GitInfoGivesTheBuildVersion()
    {
        var git = await _production.CreateClient().GetAsync("/info/git?api-version=1");

        Assert.Equal(HttpStatusCode.OK, git.StatusCode);
        Assert.False(string.IsNullOrEmpty((await git.JsonAsync()).GetProperty("buildVersion").GetString()));
    }
}
