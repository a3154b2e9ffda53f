/*
 * Settings for the mock device: it is off by default, type and serial number default to the
 * constants, and FlashDriveConnected starts false rather than null.
 */
namespace WelreNo.CyleZo.API.Options;

public class MockDeviceOptions {
    public const string DefaultType = "Mock-device";
    public const string DefaultSerialNumber = "MOCKMOCK";

    public bool Enabled { get; set; }
    public string Type { get; set; } = DefaultType;
    public string SerialNumber { get; set; } = DefaultSerialNumber;

    public bool? FlashDriveConnected { get; set; } = false;
}
