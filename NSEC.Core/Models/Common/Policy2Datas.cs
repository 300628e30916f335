using System.Collections.Generic;

namespace NSEC.Core.Models.Common
{
    public enum Policy2Flg
    {
        Monitor
    }

    /// <summary>
    /// A row of tbl_policy2: one policy of a policy type (PolicyId), its targets (Uid, "*" for all,
    /// otherwise ids each followed by ';') and its settings (Additional).
    /// </summary>
    public class Policy2Datas
    {
        public Policy2Datas()
        {
            UidList = new List<string>();
        }

        public int Id { get; set; }
        public int PolicyId { get; set; }
        public string Name { get; set; }
        public Policy2Flg Flg { get; set; }
        public int State { get; set; }
        public string Uid { get; set; }
        public string Additional { get; set; }
        /// <summary>The target ids one by one, as the loader splits Uid.</summary>
        public List<string> UidList { get; set; }
        /// <summary>The rewritten Uid while targets are taken away from this policy.</summary>
        public string UidModify { get; set; }
    }
}
