using System.Net.Http.Json;
using System.Text.Json;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;

namespace WelreNo.CyleZo.API.Tests;

/// <summary>
/// The real program in-process, on a fresh SQLite file and training folder of its own.
/// </summary>
public class CyleZoApiFactory : WebApplicationFactory<Program>
{
    public string DataDirectory { get; } = Directory.CreateTempSubdirectory("cylezo-tests-").FullName;

    protected virtual string Environment => "Development";

    protected virtual IDictionary<string, string?> Settings => new Dictionary<string, string?>();

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        builder.UseEnvironment(Environment);
        builder.UseSetting("ConnectionStrings:Database", $"Data Source={Path.Combine(DataDirectory, "cylezo.db")}");
        builder.UseSetting("TrainingStorage:Directory", Path.Combine(DataDirectory, "trainings"));
        foreach (var (key, value) in Settings)
            builder.UseSetting(key, value);
    }

    /// <summary>
    /// A client that keeps the session cookie, as a browser would.
    /// </summary>
    public HttpClient CreateBrowser() => CreateClient(new WebApplicationFactoryClientOptions
    {
        BaseAddress = new Uri("https://localhost"),
        HandleCookies = true
    });

    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
        try { Directory.Delete(DataDirectory, true); } catch (IOException) { }
    }
}

/// <summary>
/// The program on Kestrel, the server it runs on: the test server holds an answer back until the
/// program's start-of-answer callbacks end, and the program writes its buffered answer from one, so
/// an answer larger than the test server's buffer never arrives there.
/// </summary>
public class KestrelApiFactory : CyleZoApiFactory
{
    public KestrelApiFactory() => UseKestrel(0);
}

/// <summary>
/// The program as it runs outside Development.
/// </summary>
public class ProductionApiFactory : CyleZoApiFactory
{
    protected override string Environment => "Production";
}

public static class HttpExtensions
{
    public static async Task<JsonElement> JsonAsync(this HttpResponseMessage response) =>
        await response.Content.ReadFromJsonAsync<JsonElement>();
}
