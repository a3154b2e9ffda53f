/*
 * Fills MockWifiOptions from "Mock:WiFi", the WiFi child of the Mock section; binding runs
 * whenever the options system builds a MockWifiOptions instance.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Options;

namespace WelreNo.CyleZo.API.Options.Configurations;

public sealed class MockWifiOptionsConfiguration(IConfiguration configuration) : IConfigureOptions<MockWifiOptions>
{
    private const string SectionName = "Mock:WiFi";
    
    private readonly IConfiguration _configuration = configuration;

    public void Configure(MockWifiOptions options) =>
        _configuration.GetSection(SectionName).Bind(options);
}
