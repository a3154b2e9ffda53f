using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using WelreNo.CyleZo.Stubs;

namespace WelreNo.CyleZo.API.Tests;

/// <summary>
/// The old API and licence server stand-ins, started once for the tests that need them, on
/// ports of their own.
/// </summary>
public sealed class StandInsFixture : IAsyncLifetime
{
    public const string OldApiUrl = "http://127.0.0.1:5190";
    public const string LicenseServerUrl = "http://127.0.0.1:5191";

    private WebApplication? _app;

    /// <summary>
    /// The stand-in's service-account file, with its token endpoint on the test port.
    /// </summary>
    public string CertificatePath { get; } = Path.Combine(Path.GetTempPath(), $"cylezo-license-sa-{Guid.NewGuid()}.json");

    public async Task InitializeAsync()
    {
        var certificate = JsonNode.Parse(await File.ReadAllTextAsync(Path.Combine(AppContext.BaseDirectory, "license-sa.json")))!;
        certificate["token_uri"] = $"{LicenseServerUrl}/token";
        await File.WriteAllTextAsync(CertificatePath, certificate.ToJsonString());
        _app = await StandIns.StartAsync(OldApiUrl, LicenseServerUrl);
    }

    public async Task DisposeAsync()
    {
        File.Delete(CertificatePath);
        if (_app is not null)
            await _app.DisposeAsync();
    }

    /// <summary>
    /// The program, pointed at the stand-ins.
    /// </summary>
    public CyleZoApiFactory CreateFactory() => new StandInsApiFactory(this);

    private sealed class StandInsApiFactory(StandInsFixture standIns) : KestrelApiFactory
    {
        protected override IDictionary<string, string?> Settings => new Dictionary<string, string?>
        {
            ["ConnectionStrings:ApiPassthrough"] = $"{OldApiUrl}/api/",
            ["License:CyleZo:Certificate"] = standIns.CertificatePath,
            ["License:CyleZo:Address"] = $"{LicenseServerUrl}/licenses/",
            ["License:CyleZo:TargetAudience"] = LicenseServerUrl
        };
    }
}

[CollectionDefinition(Name)]
public sealed class StandInsCollection : ICollectionFixture<StandInsFixture>
{
    public const string Name = "StandIns";
}
