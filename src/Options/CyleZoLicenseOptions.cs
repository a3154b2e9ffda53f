/*
 * Groups the license settings: certificate, address, target audience and public key, all required
 * at construction.
 */
using System;

namespace WelreNo.CyleZo.API.Options
{
    public class CyleZoLicenseOptions
    {
        public required string Certificate { get; set; }
        public required Uri Address { get; set; }
        public required string TargetAudience { get; set; }
        public required string PublicKey { get; set; }
    }
}
