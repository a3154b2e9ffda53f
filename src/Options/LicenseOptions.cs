/*
 * Wraps the CyleZoLicenseOptions section, which must be set on construction.
 */
namespace WelreNo.CyleZo.API.Options;

public class LicenseOptions {
    public required CyleZoLicenseOptions CyleZo { get; set; }
}
