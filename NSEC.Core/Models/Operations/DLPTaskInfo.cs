using System.Collections.Generic;

namespace NSEC.Core.Models.Operations
{
    public enum DLPTasksType
    {
        Encrypt = 1,
        Decrypt = 2
    }

    /// <summary>A whole-disk encryption or decryption task sent to computers.</summary>
    public class DLPTaskInfo
    {
        public DLPTaskInfo()
        {
            ExclusionPath = new List<string>();
        }

        public string Guid { get; set; }
        public string Name { get; set; }
        public DLPTasksType Type { get; set; }
        /// <summary>"*" for every computer, otherwise ids each followed by ';'.</summary>
        public string Uids { get; set; }
        /// <summary>The file types to include, one a line.</summary>
        public string IncludeFile { get; set; }
        public List<string> ExclusionPath { get; set; }
        /// <summary>XML of DLPTasksData.CreateXml.</summary>
        public string Additional { get; set; }
    }
}
