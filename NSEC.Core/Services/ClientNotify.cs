using System.Collections.Generic;
using ManagementServer;

namespace NSEC.Core.Services
{
    /// <summary>Tells the agents on computers that something for them changed, through the management server.</summary>
    public static class ClientNotify
    {
        /// <summary>Pushes a command (1 settings or policies changed, 32 a disk task) to the given computers.</summary>
        public static void PushClientNotify(int command, List<string> computerIds)
        {
            AgentServer.Push(command, computerIds);
        }
    }
}
