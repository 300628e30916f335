// Stand-in for the vendor's rule update server: the latest rules are read from the rule file that
// the RuleUpdateFile setting of the program's configuration names.
using System.Configuration;
using System.IO;

namespace ManagementServer
{
    public static class UpdateServer
    {
        public static string LatestRules()
        {
            var path = ConfigurationManager.AppSettings["RuleUpdateFile"];
            return string.IsNullOrEmpty(path) || !File.Exists(path) ? null : File.ReadAllText(path);
        }
    }
}
