/*
 * Display strings for the two Wi-Fi frequency bands, 2.4 and 5 GHz.
 */
namespace WelreNo.CyleZo.API.Const
{
    public static class WiFiType
    {
        public const string WiFi2_4GHz = "2.4 GHz";
        public const string WiFi5GHz = "5 GHz";
    }
}
