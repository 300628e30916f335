using System.Configuration;

namespace NSEC.Core.Models.Others
{
    /// <summary>Settings of this console from the program's configuration.</summary>
    public class LocalConfig
    {
        static readonly LocalConfig Instance = new LocalConfig();

        public static LocalConfig GetInstance()
        {
            return Instance;
        }

        /// <summary>True when the console runs for an agent administrator, who is alerted to new requests.</summary>
        public bool AgentAdmin
        {
            get
            {
                bool agentAdmin;
                return bool.TryParse(ConfigurationManager.AppSettings["AgentAdmin"], out agentAdmin) && agentAdmin;
            }
        }
    }
}
