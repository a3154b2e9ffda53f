using System.Diagnostics;
using System.Net;
using System.Net.Http.Json;
using System.Net.Sockets;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using MySqlConnector;
using WelreNo.CyleZo.API.Entities;

namespace WelreNo.CyleZo.API.Tests;

/// <summary>
/// A private MariaDB server (Debian's mariadb-server package) on a free loopback port, with a
/// temporary data directory; fails when the package is not installed.
/// </summary>
public sealed class MariaDbServer : IAsyncLifetime
{
    private readonly string _directory = Directory.CreateTempSubdirectory("cylezo-mariadb-").FullName;
    private readonly int _port = FreePort();
    private Process? _server;

    public string ConnectionString => $"Server=127.0.0.1;Port={_port};User=root;Database=cylezo";

    public async Task InitializeAsync()
    {
        var data = Path.Combine(_directory, "data");
        // --user is needed when running as root and ignored otherwise.
        var install = Start("mariadb-install-db", $"--no-defaults --user=root --auth-root-authentication-method=normal --datadir={data}");
        var output = await install.StandardOutput.ReadToEndAsync();
        await install.WaitForExitAsync();
        Assert.True(install.ExitCode == 0, output);
        _server = Start("mariadbd", $"--no-defaults --user=root --datadir={data} --socket={_directory}/mariadb.sock " +
                                    $"--port={_port} --bind-address=127.0.0.1 --log-error={_directory}/error.log");

        for (var attempt = 0; ; attempt++)
        {
            try
            {
                await using var connection = new MySqlConnection($"Server=127.0.0.1;Port={_port};User=root");
                await connection.OpenAsync();
                return;
            }
            catch (MySqlException) when (!_server.HasExited && attempt < 60)
            {
                await Task.Delay(500);
            }
        }
    }

    public async Task DisposeAsync()
    {
        if (_server is { HasExited: false })
        {
            _server.Kill();
            await _server.WaitForExitAsync();
        }
        Directory.Delete(_directory, true);
    }

    private static Process Start(string program, string arguments)
    {
        // Debian keeps mariadbd in /usr/sbin, which a user's PATH may lack.
        var path = new[] { "/usr/sbin", "/usr/bin" }.Select(d => Path.Combine(d, program)).FirstOrDefault(File.Exists);
        return Process.Start(new ProcessStartInfo(path ?? throw new InvalidOperationException(
            $"{program} not found: install MariaDB's server (apt-get install mariadb-server)"), arguments)
        {
            RedirectStandardOutput = true
        })!;
    }

    private static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }
}

public class MariaDbTests(MariaDbServer server) : IClassFixture<MariaDbServer>
{
    [Fact]
    public async Task TheProgramStoresAndReadsAFacilityPatientAndTrainingOnMariaDb()
    {
        using var factory = new MariaDbApiFactory(server);
        Guid template;
        using (var scope = factory.Services.CreateScope())
        {
            var db = scope.ServiceProvider.GetRequiredService<CyleZoDbContext>();
            Assert.IsType<MariaDbContext>(db);
            db.Database.Migrate();
            template = (await db.TrainingTemplate.OrderBy(x => x.Id).FirstAsync()).Uuid;
        }
        var client = factory.CreateBrowser();

        var (facilityId, _) = await Clinic.RegisterFacilityAsync(client);
        var created = await client.PostAsJsonAsync($"/facility/{facilityId}/patient?api-version=1", Clinic.NewPatient());
        Assert.Equal(HttpStatusCode.Created, created.StatusCode);
        var patientId = (await created.JsonAsync()).GetProperty("id").GetGuid();
        var planned = await Clinic.PlanTrainingAsync(client, patientId, template);

        Assert.Equal("Clinic", (await (await client.GetAsync($"/facility/{facilityId}?api-version=1")).JsonAsync()).GetProperty("name").GetString());
        Assert.Equal("Walk", (await (await client.GetAsync($"/patient/{patientId}?api-version=1")).JsonAsync()).GetProperty("goalOfPhysiotherapy").GetString());
        var training = await (await client.GetAsync($"{planned}?api-version=1")).JsonAsync();
        Assert.Equal(template, training.GetProperty("trainingTemplate").GetProperty("id").GetGuid());
    }

    private sealed class MariaDbApiFactory(MariaDbServer server) : CyleZoApiFactory
    {
        protected override IDictionary<string, string?> Settings => new Dictionary<string, string?>
        {
            ["Database:Provider"] = "MariaDB",
            ["Database:MariaDB:Version"] = "10.11",
            ["ConnectionStrings:Database"] = server.ConnectionString
        };
    }
}
