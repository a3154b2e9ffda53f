/*
 * Settings for a fixed serial number; unbound keys keep the disabled flag and the default value.
 */
namespace WelreNo.CyleZo.API.Options;

public class MockDeviceSerialNumberOptions
{
    public const string DefaultSerialNumber = "MOCKMOCK";
    
    public bool Enabled { get; set; } = false;
    
    public string SerialNumber { get; set; } = DefaultSerialNumber;
}
