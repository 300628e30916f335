/*
 * Builds a picture of each decryption request by step and by approver, and records decisions on
 * requests. Load combines the request rows, the stored decisions and the workflows from
 * DlpProcess. Each listed approver of each step gets a ProcessResult, which stays Pending unless a
 * decision is stored. DlpApprovalResult narrows this to the signed-in administrator.
 * DlpApprovalReq uses it to store one decision and the request's new state in one transaction.
 * Both rely on Agreed to tell when a step is done.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using NSEC.Core.Utils;

namespace NSEC.Core.Models.DLP
{
    /// <summary>
    /// Decryption requests (tbl_deapp) going through their workflow's steps. A step is agreed when
    /// enough of its approvers agree (see DlpApprovalProcess); the request is approved when every step
    /// is agreed and rejected as soon as an approver rejects it.
    /// </summary>
    public static class DlpApproval
    {
        /// <summary>
        /// Pending is used both as a request state and as an approver's result, next to the
        /// ProcessState values 1 and 0.
        /// </summary>
        public const int Pending = 2;
        /// <summary>The result of an approver who did not act on a step that others agreed.</summary>
        const int NotNeeded = -1;

        public static string StateText(int result)
        {
            // Any other value, Pending or NotNeeded, reads as 未处理.
            return result == (int)ProcessState.同意 ? "已通过" : result == (int)ProcessState.驳回 ? "已驳回" : "未处理";
        }

        static bool Agreed(DlpApprovalProcess step)
        {
            int approvers = step.ProcessResults.Count;
            // person_type 0 needs one agreement, 1 needs every approver, and any other value needs
            // person of them; each count is capped at the number of approvers. With 3 approvers
            // and person 5, needed is 3. A step with no approvers needs 0, so it counts as agreed.
            int needed = step.person_type == 0 ? Math.Min(1, approvers) : step.person_type == 1 ? approvers : Math.Min(step.person, approvers);
            return step.ProcessResults.Count(r => r.result == (int)ProcessState.同意) >= needed;
        }

        static List<DeAppDatas> Load(string where, params object[] nameValues)
        {
            // The where text goes into both queries, so it may only refer to alias a, which names
            // tbl_deapp in both.
            var names = DlpProcess.AdminNames();
            var workflows = DlpProcess.DlpProcessInfo(names).ToDictionary(p => p.guid);
            var results = DbHelper.Query("SELECT r.app_guid,r.step_rank,r.processor,r.result,r.reason FROM tbl_deapp_result r JOIN tbl_deapp a ON a.guid=r.app_guid " + where, nameValues)
                .Rows.Cast<DataRow>().ToList();
            var requests = DbHelper.Query("SELECT a.guid,a.reason,a.files,a.app_time,a.state,a.process_guid,c.user_name,c.dept_name FROM tbl_deapp a LEFT JOIN tbl_computer c ON c.uid=a.uid " + where + " ORDER BY a.app_time DESC", nameValues)
                .Rows.Cast<DataRow>().Select(r =>
                {
                    var guid = DbHelper.Text(r, "guid");
                    DlpProcessData workflow;
                    // A request whose workflow guid is not found gets no steps.
                    workflows.TryGetValue(DbHelper.Text(r, "process_guid"), out workflow);
                    return new DeAppDatas
                    {
                        guid = guid,
                        uname = DbHelper.Text(r, "user_name"),
                        deptName = DbHelper.Text(r, "dept_name"),
                        reason = DbHelper.Text(r, "reason"),
                        date = r["app_time"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(r["app_time"]),
                        files = DbHelper.Text(r, "files").Split('\n').Select(s => s.Trim()).Where(s => s.Length > 0).ToList(),
                        state = DbHelper.Int(r, "state"),
                        ApprovalProcesses = workflow == null ? new List<DlpApprovalProcess>() : workflow.process.Select(step => new DlpApprovalProcess
                        {
                            rank = step.rank,
                            name = step.name,
                            admin = step.admin,
                            admin_name = step.admin_name,
                            person_type = step.person_type,
                            person = step.person,
                            ProcessResults = DlpProcess.Ids(step.admin).Select(id =>
                            {
                                // A decision is matched on request, step rank and approver. An
                                // approver listed in the workflow with no stored row stays
                                // Pending.
                                var done = results.FirstOrDefault(x => DbHelper.Text(x, "app_guid") == guid && DbHelper.Int(x, "step_rank") == step.rank && DbHelper.Text(x, "processor") == id);
                                // An approver id with no known name is shown as the id itself.
                                return new ProcessResult
                                {
                                    stepName = step.name,
                                    processor = id,
                                    processorName = names.ContainsKey(id) ? names[id] : id,
                                    result = done == null ? Pending : DbHelper.Int(done, "result"),
                                    reason = done == null ? string.Empty : DbHelper.Text(done, "reason")
                                };
                            }).ToList()
                        }).ToList()
                    };
                }).ToList();
            // Once a step is agreed, its approvers who did not act have nothing pending on it.
            foreach (var step in requests.SelectMany(a => a.ApprovalProcesses).Where(Agreed))
                step.ProcessResults.Where(p => p.result == Pending).ToList().ForEach(p => p.result = NotNeeded);
            return requests;
        }

        /// <summary>
        /// The requests in a state (2 pending, 1 approved, 0 rejected) in which the signed-in
        /// administrator is an approver, with that administrator's standing on each.
        /// </summary>
        public static List<DeAppDatas> DlpApprovalResult(int state)
        {
            // Each call reads the signed-in administrator afresh from AppProfile.Token.
            var admin = AppProfile.Token.ID;
            var requests = Load("WHERE a.state=@state", "@state", state);
            foreach (var request in requests)
            {
                var mine = request.ApprovalProcesses.SelectMany(s => s.ProcessResults).Where(r => r.processor == admin).ToList();
                // A rejection by this administrator comes first, then any step still pending for
                // them; otherwise the standing is 已通过. NotNeeded counts as neither, so an
                // administrator whose step others agreed reads 已通过.
                request.adminState = StateText(mine.Any(r => r.result == (int)ProcessState.驳回) ? (int)ProcessState.驳回 : mine.Any(r => r.result == Pending) ? Pending : (int)ProcessState.同意);
                // The current step is the lowest-ranked one not yet agreed. Only its Pending
                // approvers are waited on, so approvers of later steps are not counted as waited
                // on yet.
                var current = request.ApprovalProcesses.OrderBy(s => s.rank).FirstOrDefault(s => !Agreed(s));
                request.isApprval = request.state == Pending && current != null && current.ProcessResults.Any(r => r.processor == admin && r.result == Pending);
            }
            // Requests in which the administrator is not an approver on any step are dropped only
            // here, after their standing is worked out.
            return requests.Where(r => r.ApprovalProcesses.Any(s => s.ProcessResults.Any(p => p.processor == admin))).ToList();
        }

        /// <summary>
        /// Records an approver's decision on the rank-th step of a pending request and moves the
        /// request on: rejected by a rejection, approved once every step is agreed.
        /// </summary>
        public static bool DlpApprovalReq(ProcessReq req)
        {
            var request = Load("WHERE a.guid=@guid", "@guid", req.guid).FirstOrDefault();
            // Only a pending request that exists takes a decision.
            if (request == null || request.state != Pending) return false;
            var steps = request.ApprovalProcesses.OrderBy(s => s.rank).ToList();
            // req.rank is taken as a 1-based position in rank order; step.rank is the value that
            // gets stored.
            if (req.rank < 1 || req.rank > steps.Count) return false;
            var step = steps[req.rank - 1];
            var mine = step.ProcessResults.FirstOrDefault(r => r.processor == req.processor);
            // Returns false when the processor is not listed as an approver of that step.
            if (mine == null) return false;
            // The decision is applied in memory first, so the Agreed check below counts it.
            mine.result = (int)req.result;
            // Example: two steps, the first agreed and the second needing both of its two
            // approvers. One of them agrees now, so steps.All(Agreed) is false and the state stays
            // Pending. When the second approver agrees later, the state becomes 1.
            int state = req.result == ProcessState.驳回 ? (int)ProcessState.驳回 : steps.All(Agreed) ? (int)ProcessState.同意 : Pending;
            // Both statements run in one transaction. The method returns true when their
            // affected-row counts add up to more than zero.
            return DbHelper.InTransaction(run =>
                run("REPLACE INTO tbl_deapp_result(app_guid,step_rank,processor,result,reason,time) VALUES (@guid,@rank,@processor,@result,@reason,NOW())",
                    DbHelper.Parameters("@guid", req.guid, "@rank", step.rank, "@processor", req.processor, "@result", (int)req.result, "@reason", req.reason ?? string.Empty))
                + run("UPDATE tbl_deapp SET state=@state WHERE guid=@guid", DbHelper.Parameters("@state", state, "@guid", req.guid))) > 0;
        }
    }
}
