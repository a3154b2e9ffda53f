/*
 * Outcomes of a Wi-Fi connection attempt, and the security modes a network may use, from Open
 * through WPA3 Enterprise.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreNo.CyleZo.API.DTO.v1.Response
{
    public enum WifiConnectStatus
    {
        Connected,
        ConnectedNoInternet,
        InvalidPassword,
        Error,
    }

    public enum WifiSecurity
    {
        Open,
        WEP,
        WPAPersonal,
        WPAEnterprise,
        WPA2Personal,
        WPA2Enterprise,
        WPA3Personal,
        WPA3Enterprise
    }
}
