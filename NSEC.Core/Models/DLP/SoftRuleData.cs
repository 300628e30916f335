using System;
using System.Collections.Generic;
using System.Linq;

namespace NSEC.Core.Models.DLP
{
    public enum RuleOperation
    {
        Create,
        Edit
    }

    public enum RulePermission
    {
        ReadWrite,
        ReadOnly
    }

    public enum ImportType
    {
        /// <summary>From a rule file the administrator picks.</summary>
        Self,
        /// <summary>From the vendor's rule update source.</summary>
        Update
    }

    /// <summary>An authorised software entry (tbl_des_soft) with its process rules.</summary>
    public class SoftRuleData
    {
        public SoftRuleData()
        {
            Name = Type = Des = Icon16 = Version = string.Empty;
            CryptSuffix = new List<string>();
            SubApps = new List<string>();
            Apps = new List<AppRuleData>();
        }

        public string Guid { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public string Des { get; set; }
        /// <summary>The 16x16 icon, as base64 of its image bytes.</summary>
        public string Icon16 { get; set; }
        /// <summary>Who certified the entry: 0 the vendor, 1 a partner; no certification otherwise.</summary>
        public int Official { get; set; }
        public string Version { get; set; }
        /// <summary>The version already stored, shown beside Version when importing.</summary>
        public string VersionOld { get; set; }
        public RulePermission Permission { get; set; }
        /// <summary>The suffixes of the files the software's encryption applies to.</summary>
        public List<string> CryptSuffix { get; set; }
        public List<string> SubApps { get; set; }
        public List<AppRuleData> Apps { get; set; }

        public byte[] Icon
        {
            get { return string.IsNullOrEmpty(Icon16) ? null : Convert.FromBase64String(Icon16); }
        }

        public string Process
        {
            get { return string.Join(";", Apps.Select(a => a.Process)); }
        }

        public string Filetype
        {
            get { return string.Join(";", CryptSuffix); }
        }

        public string OfficialImg
        {
            get { return Official.ToString(); }
        }
    }

    /// <summary>A process rule of an authorised software entry (tbl_des_app).</summary>
    public class AppRuleData
    {
        public AppRuleData()
        {
            Process = Des = Sha256 = Sha256Official = L1Ctrl = L2Ctrl = ControlAttributes = string.Empty;
        }

        public string Guid { get; set; }
        public string Process { get; set; }
        public string Des { get; set; }
        /// <summary>0: the process is not verified; 1: it is verified by its SHA-256 values.</summary>
        public int ValidationType { get; set; }
        public string Sha256 { get; set; }
        public string Sha256Official { get; set; }
        /// <summary>Kernel-level filter lines, each followed by ';'.</summary>
        public string L1Ctrl { get; set; }
        /// <summary>Application-level filter lines, each followed by ';'.</summary>
        public string L2Ctrl { get; set; }
        /// <summary>XML of DLPType.CreateXml.</summary>
        public string ControlAttributes { get; set; }
        /// <summary>How a rule handed back by an editing dialog changes the list.</summary>
        public RuleOperation Operation { get; set; }
        public byte[] Icon { get; set; }

        /// <summary>The encrypted file types: the application-level lines that start with '!'.</summary>
        public string Filetype
        {
            get { return string.Join(";", L2Ctrl.Split(';').Where(s => s.StartsWith("!")).Select(s => s.Substring(1))); }
        }
    }

    /// <summary>The control attributes of a process rule, each "1" or "0".</summary>
    public class ControlAttributes
    {
        public ControlAttributes()
        {
            DirQuery = ChildInherit = ChildClose = ParentInherit = ChildRemove = ParentVerify = "0";
            Explorer = Svchost = Trigger = Global = ProcessDir = OpenFile = "0";
        }

        public string DirQuery { get; set; }
        public string ChildInherit { get; set; }
        public string ChildClose { get; set; }
        public string ParentInherit { get; set; }
        public string ChildRemove { get; set; }
        public string ParentVerify { get; set; }
        public string Explorer { get; set; }
        public string Svchost { get; set; }
        public string Trigger { get; set; }
        public string Global { get; set; }
        public string ProcessDir { get; set; }
        public string OpenFile { get; set; }
    }
}
