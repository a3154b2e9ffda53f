namespace WelreNo.CyleZo.API.Services.WiFiManager
{
    public interface IWiFiScanResult
    {
        IEnumerable<IWiFiScanNetwork> Networks { get; }

        /// <summary>
        /// True when the scan saw an access point with a blank SSID.
        /// </summary>
        bool Hidden { get; }
    }
}
