/*
 * One Wi-Fi access point: its BSSID, mode, security, channel, rate and signal strength.
 */
namespace WelreNo.CyleZo.API.Services.WiFiManager
{
    public interface IWiFiAccessPoint
    {
        string Bssid { get; }

        WiFiNetworkMode Mode { get; }

        WiFiNetworkSecurity Security { get; }

        int Channel { get; }

        int Rate { get; }

        int Signal { get; }
    }
}
