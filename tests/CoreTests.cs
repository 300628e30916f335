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
using Xunit;

namespace NSEC.OneDLP.Tests
{
    public class CoreTests
    {
        internal static string BlankIcon()
        {
            using (var bitmap = new Bitmap(16, 16))
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        internal static SoftRuleData Soft(string guid, string name, string type, params string[] suffixes)
        {
            var soft = new SoftRuleData { Guid = guid, Name = name, Type = type, Icon16 = BlankIcon(), Version = "1.0", CryptSuffix = suffixes.ToList() };
            soft.Apps.Add(new AppRuleData { Guid = guid + "-app", Process = name.ToLower() + ".exe", L2Ctrl = "!doc;" });
            return soft;
        }

        [Fact]
        public void XmlPairsReadBackWhatTheyWrite()
        {
            var policy = new DlpPolicyInfo { Print = "0", ProcessDecrypt = "w1", BackupSize = 100, OutFile = new OutFileData { OpenCount = 3, ValidDays = 9 } };
            policy.Apps.Add(new DlpRuleTreeData { ItemId = "s1", Mode = "2", Print = "2", Shot = "1", ClipBoard = "1", Net = "2" });
            var policyBack = DlpPolicyData.GetPolicyXml(DlpPolicyData.CreateXml(policy));
            Assert.Equal(("0", "w1", 100m, 3, 9), (policyBack.Print, policyBack.ProcessDecrypt, policyBack.BackupSize, policyBack.OutFile.OpenCount, policyBack.OutFile.ValidDays));
            Assert.Equal("s1 2 2 1 1 2", string.Join(" ", policyBack.Apps.Select(a => string.Join(" ", a.ItemId, a.Mode, a.Print, a.Shot, a.ClipBoard, a.Net))));

            var setting = DlpSetting.GetConfigInfos(DlpSetting.CreateXml(new DlpSettingData { shotoff = "30", pwdDeadline = "90", globalPath = "C:\\a;" }));
            Assert.Equal(("30", "90", "C:\\a;"), (setting.shotoff, setting.pwdDeadline, setting.globalPath));

            Assert.True(DLPTasksData.GetAdditional(DLPTasksData.CreateXml("1")));
            Assert.False(DLPTasksData.GetAdditional(DLPTasksData.CreateXml("0")));

            var control = DLPType.GetControlAttributes(DLPType.CreateXml(new ControlAttributes { Explorer = "1", OpenFile = "1" }));
            Assert.Equal(("1", "1", "0"), (control.Explorer, control.OpenFile, control.DirQuery));
        }

        [Fact]
        public void UpdatePolicyWritesThePolicyItsZoneAndTheRewrittenTargetsTogetherOrNothing()
        {
            Db.Reset();
            CommonMonitorPolicyData.Policy2_Insert(new Policy2Datas { PolicyId = 28, Name = "旧策略", Uid = "pc-1;pc-2;", Additional = "z0" });
            int oldId = Convert.ToInt32(Db.Scalar("SELECT id FROM tbl_policy2"));
            var sql = new List<string> { "INSERT INTO tbl_des_zone(id,name,des,init_time,parameter) VALUES (@id,@name,@des,NOW(),@parameter);" };
            var zone = new Hashtable { { "@id", "z1" }, { "@name", "新策略" }, { "@des", "" }, { "@parameter", "<p />" } };
            var policies = new Hashtable
            {
                { 0, new Policy2Datas { PolicyId = 28, Name = "新策略", State = 1, Uid = "pc-1;", Additional = "z1" } },
                { oldId, new Policy2Datas { Id = oldId, Uid = "pc-2;" } }
            };

            Assert.True(CommonMonitorPolicyData.UpdatePolicy(policies, sql, zone) > 0);
            Assert.Equal("pc-2;", Db.Scalar("SELECT uid FROM tbl_policy2 WHERE id=@id", "@id", oldId));
            Assert.Equal("pc-1;", Db.Scalar("SELECT uid FROM tbl_policy2 WHERE additional=@z", "@z", "z1"));
            Assert.Equal("新策略", Db.Scalar("SELECT name FROM tbl_des_zone WHERE id=@z", "@z", "z1"));

            // The zone id is taken now, so the insert fails and neither policy row may change.
            policies[oldId] = new Policy2Datas { Id = oldId, Uid = string.Empty };
            Assert.Equal(0, CommonMonitorPolicyData.UpdatePolicy(policies, sql, zone));
            Assert.Equal(2L, Db.Scalar("SELECT COUNT(*) FROM tbl_policy2"));
            Assert.Equal("pc-2;", Db.Scalar("SELECT uid FROM tbl_policy2 WHERE id=@id", "@id", oldId));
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

            Assert.True(DlpApproval.DlpApprovalReq(new ProcessReq { guid = "r1", rank = 1, processor = "admin", result = ProcessState.同意 }));
            Assert.Equal(2, state("r1"));
            Assert.False(DlpApproval.DlpApprovalReq(new ProcessReq { guid = "r1", rank = 2, processor = "admin", result = ProcessState.同意 }));
            Assert.True(DlpApproval.DlpApprovalReq(new ProcessReq { guid = "r1", rank = 2, processor = "boss", result = ProcessState.同意 }));
            Assert.Equal(1, state("r1"));

            Assert.True(DlpApproval.DlpApprovalReq(new ProcessReq { guid = "r2", rank = 1, processor = "admin", result = ProcessState.驳回, reason = "不合规" }));
            Assert.Equal(0, state("r2"));
            Assert.False(DlpApproval.DlpApprovalReq(new ProcessReq { guid = "r2", rank = 2, processor = "boss", result = ProcessState.同意 }));
        }

        [Fact]
        public void RuleTreeHoldsTypesAndApplicationsAndOnlyTheFilteredType()
        {
            Db.Reset();
            DLPType.InsertSoftsRule(new List<SoftRuleData> { Soft("s1", "Word", "办公软件"), Soft("s2", "CAD", "设计软件"), Soft("s3", "Excel", "办公软件") });

            var all = DLPRuleTree.GetTreeInfos(string.Empty);
            Assert.Equal(new[] { "0::1", "办公软件:0:2", "s3:办公软件:3", "s1:办公软件:3", "设计软件:0:2", "s2:设计软件:3" },
                all.Select(t => t.ItemId + ":" + t.ParentId + ":" + t.Type));
            Assert.Equal(new[] { 2, 3, 4 }, all.Where(t => t.Type == 3).Select(t => t.ImageIndex));
            Assert.Equal(new[] { 2, 3, 4 }, DLPRuleTree.Icons.Keys);

            var office = DLPRuleTree.GetTreeInfos("办公软件");
            Assert.Equal(new[] { "授权软件", "办公软件", "Excel", "Word" }, office.Select(t => t.Name));
            Assert.Equal(2, DLPRuleTree.Icons.Count);
        }
    }
}
