/*
 * Drives the encryption policy dialog through its handlers and checks what it saves; the dialog is
 * opened from the main window's new and edit buttons or created directly. Seed builds the database
 * the dialog reads. Word finds the Word node in the rule tree, CheckByUser and ClickApplyDecrypt
 * reproduce a user's check and click, and Policy reads saved policy rows through DataRowReader.
 * Dialogs opened on the way are answered by WhenShown callbacks armed before the action that opens
 * them. Saved options are read back by parsing the zone's XML with GetPolicyXml. Agent pushes are
 * matched against the text AgentServer.Push writes, such as push command 1 to pc-2.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using NSEC.Controls.Views;
using NSEC.Core.Models.Common;
using NSEC.Core.Models.DLP;
using NSEC.Core.Services;
using NSEC.Core.Utils;
using NSEC.OneDLP.Views;
using NSEC.OneDLP.Views.DLPSetting;
using Xunit;

namespace NSEC.OneDLP.Tests
{
    /// <summary>The encryption policy dialog, opened from the main window.</summary>
    public class PolicyTests
    {
        /// <summary>Three computers, the authorised Word and CAD, and the policy 旧策略 on pc-1 and pc-2.</summary>
        static void Seed(params string[] workflows)
        {
            Db.Reset();
            Db.Admin("admin", "管理员");
            foreach (var pc in new[] { "pc-1", "pc-2", "pc-3" }) Db.Computer(pc, "用户" + pc, "研发部");
            DLPType.InsertSoftsRule(new List<SoftRuleData> { CoreTests.Soft("s1", "Word", "办公软件"), CoreTests.Soft("s2", "CAD", "设计软件") });
            foreach (var workflow in workflows) Db.Workflow(workflow, "流程" + workflow, "admin;");
            // ApplyDecrypt is 1, and ProcessDecrypt the first workflow's id, only when a workflow
            // is given. Word is set to Mode 2 and Print 2 so that an edited policy can be seen
            // loading its application rules.
            var info = new DlpPolicyInfo
            {
                ApplyDecrypt = workflows.Length > 0 ? "1" : "0", DirectDecrypt = "0", ProcessDecrypt = workflows.FirstOrDefault() ?? "", IsBackUp = "0", IsSpecifiedSize = "0", BackupSize = 100,
                ApplyOutfile = "0", DirectOutfile = "0", BackupOutfile = "0", Delete = "0", FromNetwork = "0", Network = "0", Rar = "0",
                Closeapp = "0", AgentAdmin = "0", Print = "0", Shot = "1", Clipboard = "1", Net = "1"
            };
            info.Apps.Add(new DlpRuleTreeData { ItemId = "s1", Mode = "2", Print = "2", Shot = "1", ClipBoard = "1", Net = "1" });
            // Zone z0 holds the XML that CreateXml makes from info, and the policy row reaches it
            // through Additional. The policy's targets are the semicolon-ended list pc-1;pc-2;.
            DbHelper.Execute("INSERT INTO tbl_des_zone(id,name,des,init_time,parameter) VALUES ('z0','旧策略','',NOW(),@p)", "@p", DlpPolicyData.CreateXml(info));
            CommonMonitorPolicyData.Policy2_Insert(new Policy2Datas { PolicyId = 28, Name = "旧策略", State = 1, Uid = "pc-1;pc-2;", Additional = "z0" });
        }

        /// <summary>
        /// Takes the first node under the first type under the root. After Seed that is Word, the
        /// only application of 办公软件, since the tree lists 办公软件 before 设计软件.
        /// </summary>
        static TreeListNode Word(DLPPolicyForm form)
        {
            return Ui.Get<TreeList>(form, "tlType").Nodes[0].Nodes[0].Nodes[0];
        }

        /// <summary>
        /// After Checked is set from code, the form's after-check handler is called directly with
        /// the same node, so the form reacts as it would to a user's check.
        /// </summary>
        static void CheckByUser(DLPPolicyForm form, TreeListNode node)
        {
            node.Checked = true;
            Ui.Call(form, "tlType_AfterCheckNode", Ui.Get<TreeList>(form, "tlType"), new NodeEventArgs(node));
        }

        /// <summary>
        /// Calls the click handler while the box is still unchecked, and only then checks it. The
        /// handler is what opens the workflow dialogs that the tests answer.
        /// </summary>
        static void ClickApplyDecrypt(DLPPolicyForm form)
        {
            Ui.Call(form, "ceApplyDecrypt_Click", null, EventArgs.Empty);
            Ui.Get<CheckEdit>(form, "ceApplyDecrypt").Checked = true;
        }

        /// <summary>
        /// Wraps the rows of the named policy so a test can take Single and read columns through
        /// Text and Int.
        /// </summary>
        static DataRowReader Policy(string name)
        {
            return new DataRowReader(DbHelper.Query("SELECT uid,state,additional FROM tbl_policy2 WHERE name=@n", "@n", name));
        }

        [Fact]
        public void NewPolicyIsSavedWithItsRulesAndTakesItsTargetsFromTheOtherPolicies()
        {
            Ui.Run(() =>
            {
                Seed("w");
                var main = Ui.Show(new MainForm());
                Ui.WhenShown<DLPPolicyForm>(f =>
                {
                    Ui.Get<TextEdit>(f, "teName").Text = "新策略";
                    var word = Word(f);
                    Assert.Equal("Word", word.GetValue("Name"));
                    CheckByUser(f, word);
                    // The saved XML shows policy Print as 0 for option index 2, and the
                    // application as s1 1 2: a newly checked application is saved with Mode 1 and
                    // its node's own Print.
                    Ui.Get<RadioGroup>(f, "rgPrint").SelectedIndex = 2;
                    word.SetValue("Print", "2");

                    Ui.WhenShown<UserPolicyForm>(u =>
                    {
                        var users = Ui.Get<GridView>(u, "gvUsers");
                        // Picks the row whose computer is pc-2; Single throws unless exactly one
                        // row has that uid. The link then reads 已选择 1 个用户 (1 user selected).
                        users.SelectRow(Enumerable.Range(0, users.DataRowCount).Single(i => ((NSEC.Core.Models.Organization.UserConBasic)users.GetRow(i)).Uid == "pc-2"));
                        Ui.Click(u, "sbOk");
                    });
                    Ui.Call(f, "userLink_OpenLink", null, null);
                    Assert.Equal("已选择 1 个用户", Ui.Get<NSEC.Controls.SelfLink>(f, "userLink").Text);

                    Ui.WhenShown<OutFileSettingForm>(o =>
                    {
                        Ui.Get<SpinEdit>(o, "seOpenCount").Value = 5;
                        Ui.Click(o, "sbOk");
                    });
                    // The outward-file settings dialog sets OpenCount to 5, which is later read
                    // back as info.OutFile.OpenCount.
                    Ui.Call(f, "hleOutwardPara_OpenLink", null, null);

                    // With w the only workflow, apply decrypt takes it without a dialog and labels
                    // it 流程w, the name Seed gave it.
                    ClickApplyDecrypt(f);
                    Assert.Equal("流程w", Ui.Get<LabelControl>(f, "lcProcess").Text);
                    Ui.Click(f, "sbOK");
                });
                Ui.Call(main, "sbPolicyNew_Click", null, EventArgs.Empty);

                // The new policy covers only pc-2 with state 1. pc-2 is removed from the old
                // policy, leaving pc-1;. The push goes to pc-2 only, and the main grid lists both
                // policies.
                var saved = Policy("新策略").Single();
                Assert.Equal(("pc-2;", 1), (saved.Text("uid"), saved.Int("state")));
                Assert.Equal("pc-1;", Policy("旧策略").Single().Text("uid"));
                var info = DlpPolicyData.GetPolicyXml((string)Db.Scalar("SELECT parameter FROM tbl_des_zone WHERE id=@id", "@id", saved.Text("additional")));
                Assert.Equal(("1", "w", "0", 5), (info.ApplyDecrypt, info.ProcessDecrypt, info.Print, info.OutFile.OpenCount));
                Assert.Equal(new[] { "s1 1 2" }, info.Apps.Select(a => a.ItemId + " " + a.Mode + " " + a.Print));
                Assert.Contains("push command 1 to pc-2", Pushes.Lines);
                Assert.Equal(2, Ui.Get<GridView>(main, "gvPolicy").DataRowCount);
            });
        }

        [Fact]
        public void EditedPolicyLoadsItsZoneAndOptionsAndSavesThem()
        {
            Ui.Run(() =>
            {
                Seed("w");
                var main = Ui.Show(new MainForm());
                Ui.WhenShown<DLPPolicyForm>(f =>
                {
                    // The edit dialog loads the name, the workflow label and Word's Mode and Print
                    // from zone z0, and it shows the print column.
                    Assert.Equal("旧策略", Ui.Get<TextEdit>(f, "teName").Text);
                    Assert.Equal("流程w", Ui.Get<LabelControl>(f, "lcProcess").Text);
                    var word = Word(f);
                    Assert.True(word.Checked);
                    Assert.Equal(("2", "2"), (word.GetValue("Mode"), word.GetValue("Print")));
                    Assert.True(Ui.Get<DevExpress.XtraTreeList.Columns.TreeListColumn>(f, "tlcPrint").Visible);
                    Ui.Get<TextEdit>(f, "teName").Text = "改名策略";
                    // Shot option index 1 is saved as Shot 2, both for the policy and for Word's
                    // rule, which Seed had set to 1.
                    Ui.Get<RadioGroup>(f, "rgShot").SelectedIndex = 1;
                    Ui.Click(f, "sbOK");
                });
                // Row 0, the only policy, 旧策略, is focused before the edit button is clicked.
                Ui.Get<GridView>(main, "gvPolicy").FocusedRowHandle = 0;
                Ui.Call(main, "sbPolicyEdit_Click", null, EventArgs.Empty);

                // The zone keeps its id z0 and is renamed in place. The policy row's name changes
                // too, and the push goes to both of its computers.
                var zone = DbHelper.Query("SELECT name,parameter FROM tbl_des_zone WHERE id='z0'").Rows[0];
                var info = DlpPolicyData.GetPolicyXml(zone["parameter"].ToString());
                Assert.Equal(("改名策略", "2", "s1 2 2 2", "w"), (zone["name"].ToString(), info.Shot, string.Join(",", info.Apps.Select(a => a.ItemId + " " + a.Mode + " " + a.Print + " " + a.Shot)), info.ProcessDecrypt));
                Assert.Equal("改名策略", Db.Scalar("SELECT name FROM tbl_policy2"));
                Assert.Contains("push command 1 to pc-1,pc-2", Pushes.Lines);
            });
        }

        [Fact]
        public void ApplyDecryptOpensTheWorkflowTabWhenThereIsNoneAndAsksWhenThereAreSeveral()
        {
            Ui.Run(() =>
            {
                // Seeds no workflows and builds the dialog directly with an empty Hashtable and
                // null instead of opening it from the main window.
                Seed();
                var form = Ui.Show(new DLPPolicyForm(new Hashtable(), null));
                // With no workflow, apply decrypt opens the settings window on its workflow tab.
                // w1 is added while that window is open, and after it closes the dialog takes w1
                // as the label's Tag.
                Ui.WhenShown<DLPSettingForm>(s =>
                {
                    Assert.Same(Ui.Get<BackstageViewTabItem>(s, "tProcess"), Ui.Get<BackstageViewControl>(s, "bvcSetting").SelectedTab);
                    Db.Workflow("w1", "第一", "admin;");
                    s.Close();
                });
                ClickApplyDecrypt(form);
                Assert.Equal("w1", Ui.Get<LabelControl>(form, "lcProcess").Tag);

                // With w1 and w2 both present, a fresh dialog asks through the workflow selection
                // dialog, whose OK stays disabled until a row is selected. Choosing w2 sets the
                // label's Tag to w2 and its text to the workflow name 第二.
                Db.Workflow("w2", "第二", "admin;");
                form = Ui.Show(new DLPPolicyForm(new Hashtable(), null));
                Ui.WhenShown<DLPProcessSelectForm>(s =>
                {
                    var workflows = Ui.Get<GridView>(Ui.Get<DLPProcessView>(s, "dlpProcessView1"), "gvDetails");
                    Assert.False(Ui.Get<SimpleButton>(s, "sbOk").Enabled);
                    workflows.SelectRow(Enumerable.Range(0, workflows.DataRowCount).Single(i => ((DlpProcessData)workflows.GetRow(i)).guid == "w2"));
                    Ui.Click(s, "sbOk");
                });
                ClickApplyDecrypt(form);
                Assert.Equal(("w2", "第二"), (Ui.Get<LabelControl>(form, "lcProcess").Tag, Ui.Get<LabelControl>(form, "lcProcess").Text));
            });
        }

        [Fact]
        public void NewPolicyWithoutTargetsKeepsTheDialogOpenUntilOneIsChosen()
        {
            Ui.Run(() =>
            {
                Seed();
                var main = Ui.Show(new MainForm());
                Ui.WhenShown<DLPPolicyForm>(f =>
                {
                    // closed reports whether the dialog has closed yet.
                    var closed = Ui.Closed(f);
                    Ui.Get<TextEdit>(f, "teName").Text = "新策略";
                    CheckByUser(f, Word(f));
                    // OK with a name and a rule but no computers keeps the dialog open and starts
                    // the user link's _flash timer.
                    Ui.Click(f, "sbOK");
                    Assert.False(closed());
                    Assert.True(Ui.Get<Timer>(Ui.Get<NSEC.Controls.SelfLink>(f, "userLink"), "_flash").Enabled);

                    Ui.WhenShown<UserPolicyForm>(u =>
                    {
                        // Selecting the first listed computer is enough: the next OK closes the
                        // dialog with DialogResult.OK, and exactly one 新策略 row is saved.
                        Ui.Get<GridView>(u, "gvUsers").SelectRow(0);
                        Ui.Click(u, "sbOk");
                    });
                    Ui.Call(f, "userLink_OpenLink", null, null);
                    Ui.Click(f, "sbOK");
                    Assert.True(closed());
                    Assert.Equal(DialogResult.OK, f.DialogResult);
                });
                Ui.Call(main, "sbPolicyNew_Click", null, EventArgs.Empty);
                Assert.Single(Policy("新策略"));
            });
        }
    }

    /// <summary>Reads the rows of a query result by column.</summary>
    class DataRowReader : IEnumerable<DataRowReader>
    {
        /// <summary>
        /// An instance made from a table can only be enumerated, which yields one instance per row.
        /// Text and Int read _row through DbHelper's column readers, and only those per-row
        /// instances set _row.
        /// </summary>
        readonly System.Data.DataTable _table;
        readonly System.Data.DataRow _row;
        public DataRowReader(System.Data.DataTable table) { _table = table; }
        DataRowReader(System.Data.DataRow row) { _row = row; }
        public string Text(string column) { return DbHelper.Text(_row, column); }
        public int Int(string column) { return DbHelper.Int(_row, column); }
        /// <summary>
        /// Each enumeration builds new row readers over the table's current rows.
        /// </summary>
        public IEnumerator<DataRowReader> GetEnumerator() { return _table.Rows.Cast<System.Data.DataRow>().Select(r => new DataRowReader(r)).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
