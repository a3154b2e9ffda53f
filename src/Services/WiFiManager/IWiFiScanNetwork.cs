namespace WelreNo.CyleZo.API.Services.WiFiManager
{
    public interface IWiFiScanNetwork
    {
        string Ssid { get; }

        IEnumerable<IWiFiAccessPoint> AccessPoints { get; }

        bool Connected { get; }
    }
}
