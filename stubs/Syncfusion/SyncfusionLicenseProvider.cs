// Stand-in for Syncfusion.Licensing.SyncfusionLicenseProvider: keeps the key it is given and decides nothing.
namespace Syncfusion.Licensing
{
    public static class SyncfusionLicenseProvider
    {
        // The last key handed to RegisterLicense (null until then).
        public static string LicenseKey { get; private set; }

        public static void RegisterLicense(string licenseKey)
        {
            LicenseKey = licenseKey;
        }
    }
}
