using System.Net.Http.Json;
using System.Text.Json;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;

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
        builder.ConfigureServices(services => services.AddTransient<IStartupFilter, BufferedAnswers>());
    }

    /// <summary>
    /// The test server hands an answer to the client only once its OnStarting callbacks have run, and
    /// the program's pass-through buffering copies the whole body inside one: a body past the test
    /// server's 64 KB pipe (the v1 Swagger document) would wait there forever. Kestrel does not.
    /// </summary>
    private sealed class BufferedAnswers : IStartupFilter
    {
        public Action<IApplicationBuilder> Configure(Action<IApplicationBuilder> next) => app =>
        {
            app.Use(async (context, nextMiddleware) =>
            {
                var body = context.Response.Body;
                using var buffer = new MemoryStream();
                context.Response.Body = buffer;
                await nextMiddleware(context);
                context.Response.Body = body;
                // Starting runs the pass-through copy into our buffer, and it leaves that buffer as the body.
                await context.Response.StartAsync();
                context.Response.Body = body;
                buffer.Position = 0;
                await buffer.CopyToAsync(body);
            });
            next(app);
        };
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
