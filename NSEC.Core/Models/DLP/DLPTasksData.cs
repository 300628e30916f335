/*
 * Stores and reads the disk encryption and decryption tasks, with the shutdown choice carried as a
 * small XML string in the additional column. CreateXml builds that string and GetAdditional reads
 * it back. UpdateTasks writes a whole task, replacing any row with the same guid and stamping the
 * current time. GetTasks returns all tasks, newest first.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using NSEC.Core.Models.Operations;
using NSEC.Core.Utils;

namespace NSEC.Core.Models.DLP
{
    /// <summary>The disk encryption and decryption tasks (tbl_dlp_task).</summary>
    public static class DLPTasksData
    {
        /// <summary>The task's extra settings as XML: whether computers shut down when done ("1").</summary>
        public static string CreateXml(string autoShutDown)
        {
            // For "1" this gives <task><shutdown>1</shutdown></task> on one line.
            return new XElement("task", new XElement("shutdown", autoShutDown)).ToString(SaveOptions.DisableFormatting);
        }

        public static bool GetAdditional(string additional)
        {
            // True only when the text holds shutdown "1". Null or empty gives false, a missing
            // shutdown element gives false, and text that is not XML makes XElement.Parse throw.
            return !string.IsNullOrEmpty(additional) && (string)XElement.Parse(additional).Element("shutdown") == "1";
        }

        public static int UpdateTasks(DLPTaskInfo task)
        {
            // REPLACE overwrites the row with this guid, so create_time is reset on every save.
            // ExclusionPath is joined with newlines here and split on them in GetTasks, where
            // empty entries are dropped.
            return DbHelper.Execute("REPLACE INTO tbl_dlp_task(guid,name,type,uids,include_file,exclusion_path,additional,create_time) VALUES (@guid,@name,@type,@uids,@include_file,@exclusion_path,@additional,NOW())",
                "@guid", task.Guid, "@name", task.Name, "@type", (int)task.Type, "@uids", task.Uids, "@include_file", task.IncludeFile,
                "@exclusion_path", string.Join("\n", task.ExclusionPath), "@additional", task.Additional);
        }

        public static List<DLPTaskInfo> GetTasks()
        {
            return DbHelper.Query("SELECT guid,name,type,uids,include_file,exclusion_path,additional FROM tbl_dlp_task ORDER BY create_time DESC")
                .Rows.Cast<DataRow>().Select(r => new DLPTaskInfo
                {
                    Guid = DbHelper.Text(r, "guid"),
                    Name = DbHelper.Text(r, "name"),
                    Type = (DLPTasksType)DbHelper.Int(r, "type"),
                    Uids = DbHelper.Text(r, "uids"),
                    IncludeFile = DbHelper.Text(r, "include_file"),
                    ExclusionPath = DbHelper.Text(r, "exclusion_path").Split('\n').Where(s => s.Length > 0).ToList(),
                    Additional = DbHelper.Text(r, "additional")
                }).ToList();
        }
    }
}
