// Stand-in for the management server's sign-in service: the signed-in administrator is the one
// named by the AdminId setting of the program's configuration.
using System.Configuration;

namespace ManagementServer
{
    public static class SignInServer
    {
        public static string SignedInAdministrator()
        {
            return ConfigurationManager.AppSettings["AdminId"] ?? string.Empty;
        }
    }
}
