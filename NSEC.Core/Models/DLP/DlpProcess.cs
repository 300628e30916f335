/*
 * Reads approval workflows with their steps and writes them back. DlpProcessInfo loads all steps
 * in one query, groups them by workflow guid and attaches each group to its workflow row, turning
 * approver ids into names through AdminNames. Insert and Update each run inside
 * DbHelper.InTransaction: Values supplies the workflow row's parameters, then WriteSteps deletes
 * the workflow's steps and inserts the current list.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using NSEC.Core.Utils;

namespace NSEC.Core.Models.DLP
{
    /// <summary>The approval workflows (tbl_dlp_process) and their steps (tbl_dlp_process_step).</summary>
    public static class DlpProcess
    {
        /// <summary>The administrators who can approve, in the columns id and name.</summary>
        public static DataTable GetAdmins()
        {
            return DbHelper.Query("SELECT id,name FROM tbl_admin ORDER BY name");
        }

        internal static Dictionary<string, string> AdminNames()
        {
            // Keyed by id; ToDictionary throws if two admin rows share an id.
            return GetAdmins().Rows.Cast<DataRow>().ToDictionary(r => DbHelper.Text(r, "id"), r => DbHelper.Text(r, "name"));
        }

        internal static List<string> Ids(string ids)
        {
            // Splits the ';'-terminated id list and drops empty pieces, so "a1;a2;" gives a1 and
            // a2 and no trailing empty id.
            return ids.Split(';').Where(s => !string.IsNullOrEmpty(s)).ToList();
        }

        public static List<DlpProcessData> DlpProcessInfo()
        {
            // Loads the admin names once for the steps of every workflow.
            return DlpProcessInfo(AdminNames());
        }

        /// <summary>The workflows, with approvers' names taken from names (id to name).</summary>
        internal static List<DlpProcessData> DlpProcessInfo(Dictionary<string, string> names)
        {
            // Ordering by process_guid, then step_rank, keeps each lookup group in rank order, and
            // that is the order process gets below.
            var steps = DbHelper.Query("SELECT process_guid,step_rank,name,admin,person_type,person FROM tbl_dlp_process_step ORDER BY process_guid,step_rank")
                .Rows.Cast<DataRow>().ToLookup(r => DbHelper.Text(r, "process_guid"), r =>
                {
                    var admin = DbHelper.Text(r, "admin");
                    return new DlpApprovalProcess
                    {
                        rank = DbHelper.Int(r, "step_rank"),
                        name = DbHelper.Text(r, "name"),
                        admin = admin,
                        admin_name = string.Join("，", Ids(admin).Select(id => names.ContainsKey(id) ? names[id] : id)),
                        person_type = DbHelper.Int(r, "person_type"),
                        person = DbHelper.Int(r, "person")
                    };
                });
            return DbHelper.Query("SELECT guid,name,file_count,file_count_start,file_count_end,file_size,file_size_start,file_size_end,dirs FROM tbl_dlp_process ORDER BY name")
                .Rows.Cast<DataRow>().Select(r => new DlpProcessData
                {
                    guid = DbHelper.Text(r, "guid"),
                    name = DbHelper.Text(r, "name"),
                    file_cout = DbHelper.Text(r, "file_count"),
                    file_count_start = DbHelper.Int(r, "file_count_start"),
                    file_count_end = DbHelper.Int(r, "file_count_end"),
                    file_size = DbHelper.Text(r, "file_size"),
                    file_size_start = DbHelper.Int(r, "file_size_start"),
                    file_size_end = DbHelper.Int(r, "file_size_end"),
                    dirs = DbHelper.Text(r, "dirs").Split('\n').Where(s => s.Length > 0).ToList(),
                    process = steps[DbHelper.Text(r, "guid")].ToList()
                }).ToList();
        }

        static IDictionary Values(DlpProcessData p)
        {
            // Shared by insert and update; the update's WHERE uses @guid, so guid picks the row
            // and is never changed. dirs is stored newline-separated, the inverse of the split
            // when reading.
            return DbHelper.Parameters("@guid", p.guid, "@name", p.name, "@file_count", p.file_cout, "@file_count_start", p.file_count_start,
                "@file_count_end", p.file_count_end, "@file_size", p.file_size, "@file_size_start", p.file_size_start,
                "@file_size_end", p.file_size_end, "@dirs", string.Join("\n", p.dirs));
        }

        static int WriteSteps(DbHelper.Statement run, DlpProcessData p)
        {
            // Replacing every step, not diffing them, makes removed or reordered steps disappear
            // from the table.
            run("DELETE FROM tbl_dlp_process_step WHERE process_guid=@guid", DbHelper.Parameters("@guid", p.guid));
            foreach (var step in p.process)
                run("INSERT INTO tbl_dlp_process_step(process_guid,step_rank,name,admin,person_type,person) VALUES (@guid,@rank,@name,@admin,@person_type,@person)",
                    DbHelper.Parameters("@guid", p.guid, "@rank", step.rank, "@name", step.name, "@admin", step.admin, "@person_type", step.person_type, "@person", step.person));
            // Counts the steps written, not the rows run reports.
            return p.process.Count;
        }

        public static int DlpProcess_Insert(DlpProcessData process)
        {
            // The left operand runs first, so the workflow row is written before its steps; a
            // workflow with 3 steps returns 1 + 3 = 4.
            return DbHelper.InTransaction(run =>
                run("INSERT INTO tbl_dlp_process(guid,name,file_count,file_count_start,file_count_end,file_size,file_size_start,file_size_end,dirs) VALUES (@guid,@name,@file_count,@file_count_start,@file_count_end,@file_size,@file_size_start,@file_size_end,@dirs)",
                    Values(process)) + WriteSteps(run, process));
        }

        public static int DlpProcess_Update(DlpProcessData process)
        {
            return DbHelper.InTransaction(run =>
                run("UPDATE tbl_dlp_process SET name=@name,file_count=@file_count,file_count_start=@file_count_start,file_count_end=@file_count_end,file_size=@file_size,file_size_start=@file_size_start,file_size_end=@file_size_end,dirs=@dirs WHERE guid=@guid",
                    Values(process)) + WriteSteps(run, process));
        }
    }
}
