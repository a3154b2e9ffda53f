/*
 * A saved Wi-Fi network, identified by SSID, and whether it is connected.
 */
namespace WelreNo.CyleZo.API.Services.WiFiManager
{
    public interface IWiFiKnownNetwork
    {
        string Ssid { get; }

        bool Connected { get; }
    }
}
