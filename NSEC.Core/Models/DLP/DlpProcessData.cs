using System.Collections.Generic;

namespace NSEC.Core.Models.DLP
{
    /// <summary>An approval workflow: its steps in order and the file conditions it applies to.</summary>
    public class DlpProcessData
    {
        public DlpProcessData()
        {
            file_cout = file_size = "0";
            dirs = new List<string>();
            process = new List<DlpApprovalProcess>();
        }

        /// <summary>Empty for a workflow not yet stored.</summary>
        public string guid { get; set; }
        public string name { get; set; }
        public string file_cout { get; set; }
        public int file_count_start { get; set; }
        public int file_count_end { get; set; }
        public string file_size { get; set; }
        public int file_size_start { get; set; }
        public int file_size_end { get; set; }
        public List<string> dirs { get; set; }
        public List<DlpApprovalProcess> process { get; set; }
    }

    /// <summary>
    /// One step of a workflow: its approvers (admin, ids each followed by ';') and how many of them
    /// must agree (person_type 0 any one, 1 all, 2 the number in person).
    /// </summary>
    public class DlpApprovalProcess
    {
        public DlpApprovalProcess()
        {
            name = admin = admin_name = string.Empty;
            person = 1;
            ProcessResults = new List<ProcessResult>();
        }

        public int rank { get; set; }
        public string name { get; set; }
        public string admin { get; set; }
        public string admin_name { get; set; }
        public int person_type { get; set; }
        public int person { get; set; }
        /// <summary>Each approver's result on this step of a request.</summary>
        public List<ProcessResult> ProcessResults { get; set; }

        public string person_count
        {
            get { return person_type == 0 ? "任意一人同意" : person_type == 1 ? "全部同意" : string.Format("{0}人同意", person); }
        }
    }

    /// <summary>An approver's result on a step of a request: 2 pending, 1 agreed, 0 rejected, -1 not needed (others agreed the step).</summary>
    public class ProcessResult
    {
        public string stepName { get; set; }
        public string processor { get; set; }
        public string processorName { get; set; }
        public int result { get; set; }
        public string reason { get; set; }

        public string state
        {
            get { return DlpApproval.StateText(result); }
        }
    }
}
