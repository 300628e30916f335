/*
 * Reads and writes the authorised software entries and their process rules, and tells computers
 * when these change. GetDesSofts loads every process rule once, groups the rules by soft_guid,
 * then attaches each group to its entry. InsertSoftsRule writes entries and rules in one
 * transaction. Split handles the ';'-separated suffix column, and In builds named parameters for
 * IN clauses. The ControlAttributes methods turn that settings object into XML and back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using NSEC.Core.Services;
using NSEC.Core.Utils;

namespace NSEC.Core.Models.DLP
{
    /// <summary>The authorised software (tbl_des_soft) and their process rules (tbl_des_app).</summary>
    public static class DLPType
    {
        /// <summary>
        /// Empty pieces are dropped, so "doc;xls;" and ";doc;xls" both give [doc, xls], and an
        /// empty text gives an empty list.
        /// </summary>
        static List<string> Split(string text)
        {
            return text.Split(';').Where(s => !string.IsNullOrEmpty(s)).ToList();
        }

        static string In(string prefix, List<string> values, List<object> nameValues)
        {
            for (int i = 0; i < values.Count; i++) { nameValues.Add(prefix + i); nameValues.Add(values[i]); }
            return string.Join(",", values.Select((v, i) => prefix + i));
        }

        /// <summary>The software types in use, in the column "type".</summary>
        public static DataTable GetTypes()
        {
            return DbHelper.Query("SELECT DISTINCT type FROM tbl_des_soft WHERE type<>'' ORDER BY type");
        }

        static AppRuleData ToApp(DataRow r)
        {
            return new AppRuleData
            {
                Guid = DbHelper.Text(r, "guid"),
                Process = DbHelper.Text(r, "process"),
                Des = DbHelper.Text(r, "des"),
                ValidationType = DbHelper.Int(r, "validation_type"),
                Sha256 = DbHelper.Text(r, "sha256"),
                Sha256Official = DbHelper.Text(r, "sha256_official"),
                L1Ctrl = DbHelper.Text(r, "l1_ctrl"),
                L2Ctrl = DbHelper.Text(r, "l2_ctrl"),
                ControlAttributes = DbHelper.Text(r, "control_attributes")
            };
        }

        public static List<SoftRuleData> GetDesSofts()
        {
            // Rules are read in a single query and grouped by soft_guid, instead of one query per
            // entry. Ordering by process keeps each entry's Apps in process order.
            var apps = DbHelper.Query("SELECT guid,soft_guid,process,des,validation_type,sha256,sha256_official,l1_ctrl,l2_ctrl,control_attributes FROM tbl_des_app ORDER BY process")
                .Rows.Cast<DataRow>().ToLookup(r => DbHelper.Text(r, "soft_guid"), ToApp);
            return DbHelper.Query("SELECT guid,name,type,des,icon16,official,version,permission,crypt_suffix FROM tbl_des_soft ORDER BY type,name")
                .Rows.Cast<DataRow>().Select(r =>
                {
                    var soft = new SoftRuleData
                    {
                        Guid = DbHelper.Text(r, "guid"),
                        Name = DbHelper.Text(r, "name"),
                        Type = DbHelper.Text(r, "type"),
                        Des = DbHelper.Text(r, "des"),
                        Icon16 = DbHelper.Text(r, "icon16"),
                        Official = DbHelper.Int(r, "official"),
                        Version = DbHelper.Text(r, "version"),
                        Permission = (RulePermission)DbHelper.Int(r, "permission"),
                        CryptSuffix = Split(DbHelper.Text(r, "crypt_suffix"))
                    };
                    // A lookup gives an empty sequence for a missing key, so an entry with no
                    // rules gets empty Apps and SubApps.
                    soft.Apps = apps[soft.Guid].ToList();
                    // SubApps holds only the rule guids, in the same order as Apps.
                    soft.SubApps = soft.Apps.Select(a => a.Guid).ToList();
                    return soft;
                }).ToList();
        }

        /// <summary>The stored version of each of the given entries that is stored.</summary>
        public static List<SoftRuleData> GetSoftsVersions(List<string> guids)
        {
            var nameValues = new List<object>();
            // Only stored guids come back, so the result can be shorter than the input and does
            // not follow its order.
            var sql = "SELECT guid,version FROM tbl_des_soft WHERE guid IN (" + In("@g", guids, nameValues) + ")";
            return DbHelper.Query(sql, nameValues.ToArray()).Rows.Cast<DataRow>()
                .Select(r => new SoftRuleData { Guid = DbHelper.Text(r, "guid"), Version = DbHelper.Text(r, "version") }).ToList();
        }

        /// <summary>
        /// Writes the entries and their process rules, replacing stored ones with the same guid; a stored
        /// entry that is read-only stays so, as saving an entry from its dialog hands on no permission.
        /// Returns the entries written.
        /// </summary>
        public static int InsertSoftsRule(List<SoftRuleData> softs)
        {
            // Every entry and rule is written in one transaction. The value returned is the number
            // of entries passed in, not the number of rows changed.
            return DbHelper.InTransaction(run =>
            {
                foreach (var soft in softs)
                {
                    // On a duplicate guid every column is overwritten except permission, which
                    // keeps the larger of the stored and the given value. Permission can rise
                    // through this call but never fall. A null CryptSuffix is stored as an empty
                    // string.
                    run("INSERT INTO tbl_des_soft(guid,name,type,des,icon16,official,version,permission,crypt_suffix) VALUES (@guid,@name,@type,@des,@icon16,@official,@version,@permission,@crypt_suffix) ON DUPLICATE KEY UPDATE name=@name,type=@type,des=@des,icon16=@icon16,official=@official,version=@version,crypt_suffix=@crypt_suffix,permission=GREATEST(permission,@permission)",
                        DbHelper.Parameters("@guid", soft.Guid, "@name", soft.Name, "@type", soft.Type, "@des", soft.Des, "@icon16", soft.Icon16, "@official", soft.Official,
                            "@version", soft.Version, "@permission", (int)soft.Permission, "@crypt_suffix", string.Join(";", soft.CryptSuffix ?? new List<string>())));
                    // Rules are only added or replaced by guid here. A rule left out of Apps stays
                    // stored until DeleteAppRule removes it.
                    foreach (var app in soft.Apps)
                        run("REPLACE INTO tbl_des_app(guid,soft_guid,process,des,validation_type,sha256,sha256_official,l1_ctrl,l2_ctrl,control_attributes) VALUES (@guid,@soft_guid,@process,@des,@validation_type,@sha256,@sha256_official,@l1_ctrl,@l2_ctrl,@control_attributes)",
                            DbHelper.Parameters("@guid", app.Guid, "@soft_guid", soft.Guid, "@process", app.Process, "@des", app.Des, "@validation_type", app.ValidationType,
                                "@sha256", app.Sha256, "@sha256_official", app.Sha256Official, "@l1_ctrl", app.L1Ctrl, "@l2_ctrl", app.L2Ctrl, "@control_attributes", app.ControlAttributes));
                }
                return softs.Count;
            });
        }

        public static int DeleteAppRule(List<string> guids)
        {
            var nameValues = new List<object>();
            var sql = "DELETE FROM tbl_des_app WHERE guid IN (" + In("@g", guids, nameValues) + ")";
            // Returns the rows deleted; guids that are not stored are ignored.
            return DbHelper.Execute(sql, nameValues.ToArray());
        }

        /// <summary>Tells every computer that the authorised software changed.</summary>
        public static void AppNotify()
        {
            // Every computer from GetAllComputers is told, whichever policies target it.
            ClientNotify.PushClientNotify(1, ComputerPool.GetInstance().GetAllComputers().Select(c => c.uid).ToList());
        }

        public static string CreateXml(ControlAttributes control)
        {
            // The result can be read back with GetControlAttributes.
            return XmlHelper.Serialize(control);
        }

        public static ControlAttributes GetControlAttributes(string xml)
        {
            return XmlHelper.Deserialize<ControlAttributes>(xml);
        }
    }
}
