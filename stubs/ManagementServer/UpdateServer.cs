// Stand-in for the vendor's rule update server: the latest rules are read from the rule file that
// the RuleUpdateFile setting of the program's configuration names, relative to the program's folder.
using System;
using System.Configuration;
using System.IO;

namespace ManagementServer
{
    public static class UpdateServer
    {
        public static string LatestRules()
        {
            var setting = ConfigurationManager.AppSettings["RuleUpdateFile"];
            if (string.IsNullOrEmpty(setting)) return null;
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, setting);
            return File.Exists(path) ? File.ReadAllText(path) : null;
        }
    }
}
