// Stand-in for the management server's agent channel: a command pushed to computers is written to
// the program's log (the trace listeners of its configuration) instead of reaching agents.
using System.Collections.Generic;
using System.Diagnostics;

namespace ManagementServer
{
    public static class AgentServer
    {
        public static void Push(int command, IEnumerable<string> computerIds)
        {
            Trace.WriteLine(string.Format("push command {0} to {1}", command, string.Join(",", computerIds)));
            Trace.Flush();
        }
    }
}
