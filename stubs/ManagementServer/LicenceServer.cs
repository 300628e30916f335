// Stand-in for the management server's licence service: this console is never activated, so every
// check is refused and no licence level is granted.
namespace ManagementServer
{
    public static class LicenceServer
    {
        /// <summary>Asks whether a module is licensed; always no, with no level.</summary>
        public static bool Check(string module, out int level)
        {
            level = -1;
            return false;
        }
    }
}
