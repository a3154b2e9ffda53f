/*
 * Fills MockDeviceSerialNumberOptions from configuration. It binds the section at the path
 * Mock:SerialNumber onto the options instance that the options system passes in.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Options;

namespace WelreNo.CyleZo.API.Options.Configurations;

public sealed class MockDeviceSerialNumberOptionsConfiguration : IConfigureOptions<MockDeviceSerialNumberOptions>
{
    /// <summary>
    /// nameof gives the property name, so renaming SerialNumber also changes which section is read.
    /// </summary>
    private const string SectionName = $"Mock:{nameof(MockDeviceSerialNumberOptions.SerialNumber)}";

    private readonly IConfiguration _configuration;

    public MockDeviceSerialNumberOptionsConfiguration(IConfiguration configuration) {
        _configuration = configuration;
    }

    public void Configure(MockDeviceSerialNumberOptions options) {
        _configuration.GetSection(SectionName).Bind(options);
    }
}
