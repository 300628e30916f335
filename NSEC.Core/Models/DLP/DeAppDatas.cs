using System;
using System.Collections.Generic;

namespace NSEC.Core.Models.DLP
{
    /// <summary>A decision on a request; the values are those stored in tbl_deapp_result.</summary>
    public enum ProcessState
    {
        驳回 = 0,
        同意 = 1
    }

    /// <summary>A decryption request as the signed-in administrator sees it.</summary>
    public class DeAppDatas
    {
        public DeAppDatas()
        {
            files = new List<string>();
            ApprovalProcesses = new List<DlpApprovalProcess>();
        }

        public string guid { get; set; }
        public string uname { get; set; }
        public string deptName { get; set; }
        public string reason { get; set; }
        public DateTime date { get; set; }
        public List<string> files { get; set; }
        public int fileCount { get { return files.Count; } }
        /// <summary>2 pending, 1 approved, 0 rejected.</summary>
        public int state { get; set; }
        /// <summary>The administrator's own standing on the request: 未处理, 已通过 or 已驳回.</summary>
        public string adminState { get; set; }
        /// <summary>True when the request waits for this administrator's decision.</summary>
        public bool isApprval { get; set; }
        public List<DlpApprovalProcess> ApprovalProcesses { get; set; }
    }

    /// <summary>One administrator's decision on one step (rank, from 1) of a request.</summary>
    public class ProcessReq
    {
        public string guid { get; set; }
        public int rank { get; set; }
        public string processor { get; set; }
        public ProcessState result { get; set; }
        public string reason { get; set; }
    }
}
