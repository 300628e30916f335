/*
 * Tests the data services without any window, and each test first rebuilds the database with
 * Db.Reset. The tests check that UpdatePolicy leaves the policy rows as they were when the zone
 * insert fails. They also check that approvals advance a request step by step while a rejection
 * ends it, and that an administrator listed on two steps acts on the step the request stands on.
 * The last test checks how DLPRuleTree builds its tree and icon table; BlankIcon and Soft build
 * software rules that PolicyTests also seeds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using NSEC.Core.Models.Common;
using NSEC.Core.Models.DLP;
using NSEC.Core.Services;
using NSEC.Core.Utils;
using Xunit;

namespace NSEC.OneDLP.Tests
{
    public class CoreTests
    {
        /// <summary>
        /// Saves a new 16×16 bitmap as PNG and returns it as Base64, which gives Soft a valid
        /// Icon16 value.
        /// </summary>
        internal static string BlankIcon()
        {
            using (var bitmap = new Bitmap(16, 16))
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        /// <summary>
        /// Each rule gets one application: its guid is the rule's guid plus -app, and its process
        /// is the lower-cased name plus .exe. For example, s1 and Word give s1-app and word.exe.
        /// The suffixes become CryptSuffix and may be none.
        /// </summary>
        internal static SoftRuleData Soft(string guid, string name, string type, params string[] suffixes)
        {
            var soft = new SoftRuleData { Guid = guid, Name = name, Type = type, Icon16 = BlankIcon(), Version = "1.0", CryptSuffix = suffixes.ToList() };
            soft.Apps.Add(new AppRuleData { Guid = guid + "-app", Process = name.ToLower() + ".exe", L2Ctrl = "!doc;" });
            return soft;
        }

        [Fact]
        public void UpdatePolicyChangesNoPolicyWhenItsZoneCannotBeWritten()
        {
            Db.Reset();
            CommonMonitorPolicyData.Policy2_Insert(new Policy2Datas { PolicyId = 28, Name = "旧策略", Uid = "pc-1;pc-2;", Additional = "z0" });
            int oldId = Convert.ToInt32(Db.Scalar("SELECT id FROM tbl_policy2"));
            DbHelper.Execute("INSERT INTO tbl_des_zone(id,name) VALUES ('z1','已有')");
            var sql = new List<string> { "INSERT INTO tbl_des_zone(id,name,des,init_time,parameter) VALUES (@id,@name,@des,NOW(),@parameter);" };
            var zone = new Hashtable { { "@id", "z1" }, { "@name", "新策略" }, { "@des", "" }, { "@parameter", "<p />" } };
            // Key 0 stands for the new policy to insert, and oldId for the existing row, which is
            // to keep only pc-2 because pc-1 moves to the new policy.
            var policies = new Hashtable
            {
                { 0, new Policy2Datas { PolicyId = 28, Name = "新策略", State = 1, Uid = "pc-1;", Additional = "z1" } },
                { oldId, new Policy2Datas { Id = oldId, Uid = "pc-2;" } }
            };

            // The zone id is taken, so the insert fails and neither policy row may change.
            Assert.Equal(0, CommonMonitorPolicyData.UpdatePolicy(policies, sql, zone));
            // The expected 1L matches COUNT(*) arriving as a long. One row means the new policy
            // was not inserted, and the unchanged uid shows pc-1 was not taken from the old one.
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM tbl_policy2"));
            Assert.Equal("pc-1;pc-2;", Db.Scalar("SELECT uid FROM tbl_policy2 WHERE id=@id", "@id", oldId));
        }

        [Fact]
        public void ApprovalMovesStepByStepAndARejectionEndsIt()
        {
            Db.Reset();
            Db.Computer("pc-1", "张三", "研发部");
            Db.Workflow("w", "两级审批", "admin;", "boss;");
            Db.Request("r1", "pc-1", "w");
            Db.Request("r2", "pc-1", "w");
            Func<string, object> state = guid => Db.Scalar("SELECT state FROM tbl_deapp WHERE guid=@g", "@g", guid);

            // On the two-step workflow, admin's approval at rank 1 moves r1 to state 2. admin
            // cannot act at rank 2, whose list holds only boss, so that call returns false; boss's
            // approval there brings the state to 1.
            Assert.True(DlpApproval.DlpApprovalReq(new ProcessReq { guid = "r1", rank = 1, processor = "admin", result = ProcessState.同意 }));
            Assert.Equal(2, state("r1"));
            Assert.False(DlpApproval.DlpApprovalReq(new ProcessReq { guid = "r1", rank = 2, processor = "admin", result = ProcessState.同意 }));
            Assert.True(DlpApproval.DlpApprovalReq(new ProcessReq { guid = "r1", rank = 2, processor = "boss", result = ProcessState.同意 }));
            Assert.Equal(1, state("r1"));

            // A rejection at rank 1 sets state 0 at once, and a later approval at rank 2 is
            // refused because the request has ended.
            Assert.True(DlpApproval.DlpApprovalReq(new ProcessReq { guid = "r2", rank = 1, processor = "admin", result = ProcessState.驳回, reason = "不合规" }));
            Assert.Equal(0, state("r2"));
            Assert.False(DlpApproval.DlpApprovalReq(new ProcessReq { guid = "r2", rank = 2, processor = "boss", result = ProcessState.同意 }));
        }

        [Fact]
        public void AnAdministratorOnTwoStepsDecidesTheStepTheRequestStandsOn()
        {
            Db.Reset();
            Db.Admin("admin", "系统管理员");
            Db.Admin("b", "安全员乙");
            Db.Computer("pc-1", "张三", "研发部");
            // Step 1 lists b and admin, and step 2 lists only admin. b approves step 1 of both
            // requests, so each now stands on step 2.
            Db.Workflow("w", "两级审批", "b;admin;", "admin;");
            Db.Request("r1", "pc-1", "w");
            Db.Request("r2", "pc-1", "w");
            foreach (var guid in new[] { "r1", "r2" })
                DlpApproval.DlpApprovalReq(new ProcessReq { guid = guid, rank = 1, processor = "b", result = ProcessState.同意 });
            // The forms send the first step, by rank, that holds the administrator's pending result.
            Func<string, ProcessState, bool> decide = (guid, result) => DlpApproval.DlpApprovalReq(new ProcessReq
            {
                guid = guid, processor = "admin", result = result,
                rank = DlpApproval.DlpApprovalResult(2).Single(r => r.guid == guid).ApprovalProcesses.OrderBy(s => s.rank)
                    .First(s => s.ProcessResults.Any(p => p.processor == "admin" && p.result == 2)).rank
            });

            // The lookup must land on rank 2 for these results: approving r1 there finishes it
            // with state 1, and rejecting r2 records admin's result 0 at step_rank 2.
            Assert.True(decide("r1", ProcessState.同意));
            Assert.Equal(1, Db.Scalar("SELECT state FROM tbl_deapp WHERE guid='r1'"));
            Assert.True(decide("r2", ProcessState.驳回));
            Assert.Equal(2, Db.Scalar("SELECT step_rank FROM tbl_deapp_result WHERE app_guid='r2' AND processor='admin' AND result=0"));
        }

        [Fact]
        public void RuleTreeHoldsTypesAndApplicationsAndOnlyTheFilteredType()
        {
            Db.Reset();
            DLPType.InsertSoftsRule(new List<SoftRuleData> { Soft("s1", "Word", "办公软件"), Soft("s2", "CAD", "设计软件"), Soft("s3", "Excel", "办公软件") });

            // With an empty filter the tree holds the root 0 (type 1, no parent), one type-2 node
            // per software type under the root, and each application as a type-3 node under its
            // type name. The expected order puts Excel before Word under 办公软件.
            var all = DLPRuleTree.GetTreeInfos(string.Empty);
            Assert.Equal(new[] { "0::1", "办公软件:0:2", "s3:办公软件:3", "s1:办公软件:3", "设计软件:0:2", "s2:设计软件:3" },
                all.Select(t => t.ItemId + ":" + t.ParentId + ":" + t.Type));
            // Applications get image indexes counting from 2 in tree order, and Icons is keyed by
            // those same indexes.
            Assert.Equal(new[] { 2, 3, 4 }, all.Where(t => t.Type == 3).Select(t => t.ImageIndex));
            Assert.Equal(new[] { 2, 3, 4 }, DLPRuleTree.Icons.Keys);

            // Filtering by 办公软件 keeps the root, named 授权软件, that type and its two applications.
            // Icons now holds 2 entries, so each call rebuilds it rather than adding to it.
            var office = DLPRuleTree.GetTreeInfos("办公软件");
            Assert.Equal(new[] { "授权软件", "办公软件", "Excel", "Word" }, office.Select(t => t.Name));
            Assert.Equal(2, DLPRuleTree.Icons.Count);
        }
    }
}
