/*
 * Drives the settings window against a reset database by filling controls by name, clicking
 * buttons and reading back what was stored. The first test saves the general options twice and
 * checks the stored policy row, the push to the computers and the reloaded values. The second
 * builds a two-step approval workflow in nested dialogs and then renames one step. Each
 * Ui.WhenShown handler is registered before the click that opens its dialog, so the dialog is
 * filled and closed within that click.
 */
using System;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using NSEC.Core.Models.DLP;
using NSEC.Core.Services;
using NSEC.OneDLP.Views.DLPSetting;
using Xunit;

namespace NSEC.OneDLP.Tests
{
    /// <summary>The encryption settings and their approval workflows.</summary>
    public class SettingTests
    {
        /// <summary>
        /// Reads back the stored settings. The rows under policy id 1003 must hold exactly one row,
        /// so a second save has to update that row rather than add one. The row's "additional" text
        /// is parsed into the fields the assertions compare.
        /// </summary>
        static DlpSettingData Stored()
        {
            var rows = CommonMonitorPolicyData.GetPolicy2Datas(1003);
            Assert.Equal(1, rows.Rows.Count);
            return DlpSetting.GetConfigInfos(rows.Rows[0]["additional"].ToString());
        }

        [Fact]
        public void SettingsAreInsertedThenUpdatedAndEveryComputerIsNotified()
        {
            Ui.Run(() =>
            {
                Db.Reset();
                Db.Computer("pc-1", "张三", "研发部");
                Db.Computer("pc-2", "李四", "财务部");
                var form = Ui.Show(new DLPSettingForm());
                Ui.Get<SpinEdit>(form, "seDisasterTime").Text = "30";
                Ui.Get<CheckEdit>(form, "ceDlpIcon").Checked = true;
                Ui.Get<CheckEdit>(form, "cePwdVerification").Checked = true;
                Ui.Get<SpinEdit>(form, "seCountLimit").Text = "5";
                // Answers the path dialog that the link handler opens. Its two memo lines are
                // stored with a semicolon after each, giving "C:\a;C:\b;".
                Ui.WhenShown<GlobalPathForm>(g =>
                {
                    Ui.Get<MemoEdit>(g, "mePath").Lines = new[] { "C:\\a", "C:\\b" };
                    Ui.Click(g, "sbOk");
                });
                Ui.Call(form, "hleGlobalPath_OpenLink", null, null);
                Ui.Click(form, "sbOK");

                var stored = Stored();
                // Ticked boxes are stored as "1", and the spin values keep their text.
                Assert.Equal(("30", "1", "5", "C:\\a;C:\\b;"), (stored.shotoff, stored.dlpicon, stored.pwdCount, stored.globalPath));
                // A single push names both seeded computers, separated by a comma.
                Assert.Contains("push command 1 to pc-1,pc-2", Pushes.Lines);

                form = Ui.Show(new DLPSettingForm());
                Assert.Equal("30", Ui.Get<SpinEdit>(form, "seDisasterTime").Text);
                Assert.True(Ui.Get<CheckEdit>(form, "cePwdVerification").Checked);
                Ui.Get<SpinEdit>(form, "seLockTime").Text = "10";
                Ui.Get<CheckEdit>(form, "ceDlpIcon").Checked = false;
                Ui.Get<CheckEdit>(form, "cePwdVerification").Checked = false;
                Ui.Click(form, "sbOK");
                stored = Stored();
                // With password verification off, the time, count and lock are all stored as "0",
                // including the lock time of 10 just typed.
                Assert.Equal(("0", "0", "0", "0"), (stored.dlpicon, stored.pwdTime, stored.pwdCount, stored.pwdLock));
                Assert.False(Ui.Get<CheckEdit>(Ui.Show(new DLPSettingForm()), "cePwdVerification").Checked);
            });
        }

        [Fact]
        public void WorkflowsAreAddedWithOrderedStepsAndEdited()
        {
            Ui.Run(() =>
            {
                Db.Reset();
                Db.Admin("admin", "管理员");
                Db.Admin("boss", "经理");
                var form = Ui.Show(new DLPSettingForm(DLPSettingOpenMode.ProcessOpen));
                var view = Ui.Get<DLPProcessView>(form, "dlpProcessView1");
                // Fills one step dialog: it names the step, selects the one admin row whose id
                // matches, and confirms. Single throws if no row or several rows match.
                Action<DLPProcessAddForm, string, string> step = (a, name, admin) =>
                {
                    Ui.Get<TextEdit>(a, "teName").Text = name;
                    var admins = Ui.Get<GridView>(a, "gvAdmins");
                    admins.SelectRow(Enumerable.Range(0, admins.DataRowCount).Single(i => ((DataRowView)admins.GetRow(i))["id"].Equals(admin)));
                    Ui.Click(a, "sbOk");
                };

                Ui.WhenShown<DLPProcessForm>(p =>
                {
                    Ui.Get<TextEdit>(p, "teName").Text = "两级审批";
                    Ui.WhenShown<DLPProcessAddForm>(a => step(a, "部门", "admin"));
                    Ui.Click(p, "sbAdd");
                    Ui.WhenShown<DLPProcessAddForm>(a => step(a, "经理", "boss"));
                    Ui.Click(p, "sbAdd");
                    // Row 1 is the second step added. Moving it up makes it first, so the saved
                    // ranks become 1 for the manager step and 2 for the department step.
                    Ui.Get<GridView>(p, "gvDetails").FocusedRowHandle = 1;
                    Ui.Click(p, "sbUp");
                    Ui.Click(p, "sbOK");
                });
                Ui.Click(view, "sbAdd");
                var saved = DlpProcess.DlpProcessInfo().Single();
                // Each step stores its admin id followed by a semicolon, as in "boss;".
                Assert.Equal(("两级审批", "1 经理 boss;,2 部门 admin;"), (saved.name, string.Join(",", saved.process.Select(s => s.rank + " " + s.name + " " + s.admin))));
                Assert.Equal(1, Ui.Get<GridView>(view, "gvDetails").DataRowCount);

                // The edit opens the first step, which is now the moved one, and renames it. The
                // other step must keep its name.
                Ui.WhenShown<DLPProcessForm>(p =>
                {
                    Ui.Get<GridView>(p, "gvDetails").FocusedRowHandle = 0;
                    Ui.WhenShown<DLPProcessAddForm>(a =>
                    {
                        Assert.Equal("经理", Ui.Get<TextEdit>(a, "teName").Text);
                        Ui.Get<TextEdit>(a, "teName").Text = "总经理";
                        Ui.Click(a, "sbOk");
                    });
                    Ui.Call(p, "gvDetails_DoubleClick", null, EventArgs.Empty);
                    Ui.Click(p, "sbOK");
                });
                Ui.Get<GridView>(view, "gvDetails").FocusedRowHandle = 0;
                Ui.Call(view, "gvDetails_DoubleClick", null, EventArgs.Empty);
                Assert.Equal("总经理,部门", string.Join(",", DlpProcess.DlpProcessInfo().Single().process.Select(s => s.name)));
            });
        }
    }
}
