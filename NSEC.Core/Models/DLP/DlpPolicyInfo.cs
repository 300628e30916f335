using System.Collections.Generic;

namespace NSEC.Core.Models.DLP
{
    /// <summary>The settings of an encryption policy, stored as XML in its zone's parameter.</summary>
    public class DlpPolicyInfo
    {
        public DlpPolicyInfo()
        {
            Apps = new List<DlpRuleTreeData>();
            OutFile = new OutFileData();
        }

        public string ApplyDecrypt { get; set; }
        public string DirectDecrypt { get; set; }
        /// <summary>The guid of the workflow that decryption requests go through.</summary>
        public string ProcessDecrypt { get; set; }
        public string IsBackUp { get; set; }
        public string IsSpecifiedSize { get; set; }
        public decimal BackupSize { get; set; }
        public string ApplyOutfile { get; set; }
        public string DirectOutfile { get; set; }
        public string BackupOutfile { get; set; }
        public string Delete { get; set; }
        public string FromNetwork { get; set; }
        public string Network { get; set; }
        public string Rar { get; set; }
        public string Closeapp { get; set; }
        public string AgentAdmin { get; set; }
        /// <summary>"1" allow, "2" forbid, "0" as each application's own value says.</summary>
        public string Print { get; set; }
        public string Shot { get; set; }
        public string Clipboard { get; set; }
        public string Net { get; set; }
        public List<DlpRuleTreeData> Apps { get; set; }
        public OutFileData OutFile { get; set; }
    }

    /// <summary>A node of the policy's software tree: Type 1 the root, 2 a software type, 3 an application.</summary>
    public class DlpRuleTreeData
    {
        public string ItemId { get; set; }
        public string ParentId { get; set; }
        public string Name { get; set; }
        public int Type { get; set; }
        public int ImageIndex { get; set; }
        /// <summary>"1" encrypts and decrypts, "2" only decrypts.</summary>
        public string Mode { get; set; }
        public string Print { get; set; }
        public string Shot { get; set; }
        public string ClipBoard { get; set; }
        public string Net { get; set; }
    }

    /// <summary>The parameters of files sent outside: how often and for how long they may be opened.</summary>
    public class OutFileData
    {
        public OutFileData()
        {
            OpenCount = 10;
            ValidDays = 7;
        }

        public int OpenCount { get; set; }
        public int ValidDays { get; set; }
    }

    /// <summary>A row of tbl_des_zone: the settings of the policy PolicyId.</summary>
    public class ZoneData
    {
        public int PolicyId { get; set; }
        public string Guid { get; set; }
        public string Name { get; set; }
        public string Des { get; set; }
        public string Parameter { get; set; }
    }
}
