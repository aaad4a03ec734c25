// Stand-in for the drawing program's core: the licence key service; it refuses every key.
namespace CALSARIX.Draw.Editor
{
    public static class LicenseKey
    {
        public enum License { Unregistered, Standalone, Aggregation, Portal, Developer }

        /// <summary>The licence in force: no key was ever accepted here.</summary>
        internal static License Current => License.Unregistered;

        /// <summary>Registers the key with the licence service; the stand-in has no service to ask, so no key is valid.</summary>
        public static bool SetLicense(string key) => false;
    }
}
