using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.Json.Nodes;
using FluentResults;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;
using WelreNo.CyleZo.API.Errors;
using WelreNo.CyleZo.API.Services.Device;

namespace WelreNo.CyleZo.API.Tests;

/// <summary>
/// The device, update and Wi-Fi jobs with the first commit's Mock services on.
/// </summary>
public class DeviceTests(CyleZoApiFactory factory) : IClassFixture<CyleZoApiFactory>
{
    [Fact]
    public async Task SerialNumberComesFromTheDevice()
    {
        var serial = await factory.CreateClient().GetAsync("/device/serial-number");

        Assert.Equal("MOCKMOCK", (await serial.JsonAsync()).GetProperty("serialNumber").GetString());
    }

    [Fact]
    public async Task UpdateReportsVersionsProgressAndStarts()
    {
        var client = factory.CreateClient();

        var version = await (await client.GetAsync("/device/update")).JsonAsync();
        Assert.Equal("1.0.0-mock", version.GetProperty("version").GetString());
        Assert.Equal("remote", version.GetProperty("available").GetProperty("source").GetString());
        await client.GetAsync("/device/update/status");
        var status = await (await client.GetAsync("/device/update/status")).JsonAsync();
        Assert.Equal(25, status.GetProperty("progress").GetDouble());
        Assert.True(status.GetProperty("running").GetBoolean());
        Assert.Equal(HttpStatusCode.OK, (await client.PostAsync("/device/update", null)).StatusCode);
        Assert.Equal(HttpStatusCode.OK, (await client.PostAsync("/device/update/restart", null)).StatusCode);
    }

    [Fact]
    public async Task UpdateRefusalsAnswer403()
    {
        var client = factory.WithWebHostBuilder(b => b.ConfigureTestServices(s =>
            s.AddSingleton<IDeviceUpdateService, RefusingUpdateService>())).CreateClient();

        Assert.Equal(HttpStatusCode.Forbidden, (await client.GetAsync("/device/update/status")).StatusCode);
        Assert.Equal(HttpStatusCode.Forbidden, (await client.PostAsync("/device/update", null)).StatusCode);
        Assert.Equal(HttpStatusCode.Forbidden, (await client.PostAsync("/device/update/restart", null)).StatusCode);
    }

    [Fact]
    public async Task WiFiListsNetworksAndStatus()
    {
        var client = factory.CreateClient();

        var scan = await (await client.GetAsync("/device/wifi/networks")).JsonAsync();
        Assert.True(scan.GetProperty("hidden").GetBoolean());
        Assert.Equal([true, true, false, false],
            scan.GetProperty("networks").EnumerateArray().Select(n => n.GetProperty("passwordSaved").GetBoolean()));
        Assert.True((await (await client.GetAsync("/device/wifi/status")).JsonAsync()).GetProperty("connected").GetBoolean());
    }

    [Theory]
    [InlineData("Test - Connected", HttpStatusCode.OK)]
    [InlineData("Test - Invalid password", HttpStatusCode.InternalServerError)] // missing password
    [InlineData("Elsewhere", HttpStatusCode.BadRequest)] // unknown network
    public async Task WiFiConnectAnswers(string ssid, HttpStatusCode expected)
    {
        var response = await factory.CreateClient().PostAsJsonAsync("/device/wifi/connect", new { ssid });

        Assert.Equal(expected, response.StatusCode);
        if (expected == HttpStatusCode.OK)
            Assert.Equal("connected", (await response.JsonAsync()).GetProperty("status").GetString());
    }

    [Theory]
    [InlineData("disconnect")]
    [InlineData("forget")]
    public async Task WiFiDisconnectAndForgetCheckTheSsid(string action)
    {
        var client = factory.CreateClient();

        Assert.Equal(HttpStatusCode.NoContent, (await DeleteWiFiAsync(client, action, "Test - Connected")).StatusCode);
        var invalid = await DeleteWiFiAsync(client, action, new string('x', 33));
        Assert.Equal(HttpStatusCode.UnprocessableEntity, invalid.StatusCode);
        Assert.Contains("InvalidNetworkSsid", await invalid.Content.ReadAsStringAsync());
    }

    internal static Task<HttpResponseMessage> DeleteWiFiAsync(HttpClient client, string action, string ssid) =>
        client.SendAsync(new HttpRequestMessage(HttpMethod.Delete, $"/device/wifi/{action}") { Content = JsonContent.Create(new { ssid }) });

    private sealed class RefusingUpdateService : IDeviceUpdateService
    {
        public Task<Result<IDeviceConfigurationVersion>> GetDeviceConfigurationVersionAsync(CancellationToken token) => throw new NotSupportedException();
        public Task<Result<double>> GetUpdateStatus(CancellationToken token) => Task.FromResult(Result.Fail<double>(new UpdateNotStartedError()));
        public Task<Result> StartUpdateAsync(CancellationToken token) => Task.FromResult(Result.Fail(new UpdateInProgressError()));
        public Task<Result> RestartDeviceAsync(CancellationToken token) => Task.FromResult(Result.Fail(new UpdateNotStartedError()));
    }
}

[CollectionDefinition(Name, DisableParallelization = true)]
public sealed class NmcliCollection
{
    public const string Name = "nmcli";
}

/// <summary>
/// The Linux Wi-Fi service through the real SystemCommandService against the nmcli stand-in, put
/// first on PATH while this collection runs alone.
/// </summary>
[Collection(NmcliCollection.Name)]
public class LinuxWiFiTests
{
    private sealed class LinuxWiFiApiFactory : CyleZoApiFactory
    {
        protected override IDictionary<string, string?> Settings => new Dictionary<string, string?> { ["Mock:WiFi:Enabled"] = "false" };
    }

    [Fact]
    public async Task WiFiJobsReadAndDriveNmcli()
    {
        var stubs = new DirectoryInfo(AppContext.BaseDirectory);
        while (!Directory.Exists(Path.Combine(stubs.FullName, "stubs", "nmcli")))
            stubs = stubs.Parent!;
        using var factory = new LinuxWiFiApiFactory();
        var path = Environment.GetEnvironmentVariable("PATH");
        Environment.SetEnvironmentVariable("PATH", $"{Path.Combine(stubs.FullName, "stubs", "nmcli")}:{path}");
        Environment.SetEnvironmentVariable("NMCLI_STUB_STATE", Path.Combine(factory.DataDirectory, "nmcli.json"));
        try
        {
            var client = factory.CreateClient();
            async Task<JsonElement> NetworkAsync(string ssid) =>
                (await (await client.GetAsync("/device/wifi/networks")).JsonAsync()).GetProperty("networks")
                .EnumerateArray().Single(n => n.GetProperty("ssid").GetString() == ssid);
            async Task<string?> ConnectAsync(string? password) =>
                (await (await client.PostAsJsonAsync("/device/wifi/connect", new { ssid = "Bob's Lab:2", password })).JsonAsync())
                .GetProperty("status").GetString();

            var home = await NetworkAsync("HomeNet");
            Assert.Equal("wpA2Personal", home.GetProperty("security").GetString());
            Assert.Equal("2.4 GHz | 5 GHz", home.GetProperty("type").GetString());
            Assert.Equal(82, home.GetProperty("signal").GetInt32());
            Assert.True(home.GetProperty("connected").GetBoolean() && home.GetProperty("passwordSaved").GetBoolean());
            Assert.Equal("error", await ConnectAsync("wrong"));
            Assert.False((await NetworkAsync("Bob's Lab:2")).GetProperty("passwordSaved").GetBoolean());
            Assert.Equal("connected", await ConnectAsync("lab pass 'x'"));
            Assert.True((await NetworkAsync("Bob's Lab:2")).GetProperty("connected").GetBoolean());
            Assert.Equal(HttpStatusCode.NoContent, (await DeviceTests.DeleteWiFiAsync(client, "disconnect", "Bob's Lab:2")).StatusCode);
            Assert.False((await (await client.GetAsync("/device/wifi/status")).JsonAsync()).GetProperty("connected").GetBoolean());
            Assert.Equal(HttpStatusCode.NoContent, (await DeviceTests.DeleteWiFiAsync(client, "forget", "HomeNet")).StatusCode);
            Assert.False((await NetworkAsync("HomeNet")).GetProperty("passwordSaved").GetBoolean());

            // A saved network out of range fails to come up, and its saved profile stays.
            var statePath = Environment.GetEnvironmentVariable("NMCLI_STUB_STATE")!;
            var state = JsonNode.Parse(File.ReadAllText(statePath))!;
            state["networks"]!.AsArray().Remove(state["networks"]!.AsArray().Single(n => (string?)n!["ssid"] == "Bob's Lab:2"));
            File.WriteAllText(statePath, state.ToJsonString());
            Assert.Equal("error", await ConnectAsync(null));
            Assert.Contains(JsonNode.Parse(File.ReadAllText(statePath))!["connections"]!.AsArray(), c => (string?)c!["name"] == "Bob's Lab:2");
        }
        finally
        {
            Environment.SetEnvironmentVariable("PATH", path);
            Environment.SetEnvironmentVariable("NMCLI_STUB_STATE", null);
        }
    }
}
