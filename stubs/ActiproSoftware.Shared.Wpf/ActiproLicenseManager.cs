// Stand-in for Actipro's shared WPF library (not served): the licence registration the UI's App calls at start.
// The stand-in controls have no licence check of their own; it keeps the licensee the App gives.
namespace ActiproSoftware.Products
{
    public static class ActiproLicenseManager
    {
        public static string Licensee { get; private set; }

        public static void RegisterLicense(string licensee, string licenseKey)
        {
            Licensee = licensee;
        }
    }
}
