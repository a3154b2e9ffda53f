/*
 * Supplies a serial number taken from bound options instead of the device. The task it returns is
 * already completed.
 */
using Microsoft.Extensions.Options;

namespace WelreNo.CyleZo.API.Services.Device;

using Options;

public sealed class MockDeviceSerialNumberService : IDeviceSerialNumberService
{
    private readonly IOptions<MockDeviceSerialNumberOptions> _options;

    public MockDeviceSerialNumberService(IOptions<MockDeviceSerialNumberOptions> options) {
        _options = options;
    }
    
    public async Task<string?> GetSerialNumberAsync(CancellationToken cancellationToken)
    {
        // When nothing is bound for SerialNumber, this returns DefaultSerialNumber.
        return await Task.FromResult(_options.Value.SerialNumber);
    }
}
