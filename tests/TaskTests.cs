/*
 * Covers disk encryption tasks. Seed provides two computers and two software rules with suffixes,
 * and Pick selects one grid row by a test on its bound object. Tasks are created from the main
 * window through nested pickers for file types and users. The tests check the stored task, the
 * push, the read-only reopened view, and that starting without users keeps the dialog open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using NSEC.Controls;
using NSEC.Controls.Views;
using NSEC.Core.Models.DLP;
using NSEC.Core.Models.Operations;
using NSEC.Core.Models.Organization;
using NSEC.OneDLP.Views.DLPSetting;
using Xunit;

namespace NSEC.OneDLP.Tests
{
    /// <summary>The disk encryption tasks, opened from the main window.</summary>
    public class TaskTests
    {
        static void Seed()
        {
            Db.Reset();
            Db.Computer("pc-1", "张三", "研发部");
            Db.Computer("pc-2", "李四", "财务部");
            DLPType.InsertSoftsRule(new List<SoftRuleData> { CoreTests.Soft("s1", "Word", "办公软件", "doc", "docx"), CoreTests.Soft("s2", "CAD", "设计软件", "dwg") });
        }

        /// <summary>
        /// Selects the single row whose bound object passes the test. Single throws if no row or
        /// several rows match.
        /// </summary>
        static void Pick<T>(GridView view, Func<T, bool> which)
        {
            view.SelectRow(Enumerable.Range(0, view.DataRowCount).Single(i => which((T)view.GetRow(i))));
        }

        [Fact]
        public void NewTaskIsStartedOnItsUsersAndOpensAgainReadOnly()
        {
            Ui.Run(() =>
            {
                Seed();
                var main = Ui.Show(new MainForm());
                Ui.WhenShown<DLPTasksForm>(t =>
                {
                    Ui.Get<TextEdit>(t, "teName").Text = "加密任务";
                    Ui.WhenShown<DLPBackupRuleForm>(b =>
                    {
                        // Picking Word fills the included types from its suffixes, stored as
                        // "doc;docx;". The other rule's "dwg" is left out.
                        Pick<SoftRuleData>(Ui.Get<GridView>(b, "gvDetails"), s => s.Name == "Word");
                        Ui.Click(b, "sbImport");
                    });
                    Ui.Click(t, "sbContain");
                    Ui.Get<MemoEdit>(t, "meExcept").Lines = new[] { "C:\\Windows" };
                    Ui.Get<CheckEdit>(t, "ceShutDown").Checked = true;
                    Ui.WhenShown<UserPolicyForm>(u =>
                    {
                        Pick<UserConBasic>(Ui.Get<GridView>(u, "gvUsers"), c => c.Uid == "pc-1");
                        Ui.Click(u, "sbOk");
                    });
                    Ui.Call(t, "slSelectUser_OpenLink", null, null);
                    // Starting stores an encryption task on "pc-1;", the chosen user followed by a
                    // semicolon. The ticked shut-down box is read back as true from the additional
                    // text.
                    Ui.Click(t, "sbStart");
                });
                Ui.Call(main, "sbTaskNew_Click", null, EventArgs.Empty);

                var task = DLPTasksData.GetTasks().Single();
                Assert.Equal(("加密任务", DLPTasksType.Encrypt, "pc-1;", "doc;docx;", "C:\\Windows"), (task.Name, task.Type, task.Uids, task.IncludeFile, task.ExclusionPath.Single()));
                Assert.True(DLPTasksData.GetAdditional(task.Additional));
                // The push goes only to the chosen computer.
                Assert.Contains("push command 32 to pc-1", Pushes.Lines);
                Assert.Equal(1, Ui.Get<GridView>(main, "gvTask").DataRowCount);

                // A started task reopens without a start button, with its name locked and the link
                // counting one user.
                Ui.WhenShown<DLPTasksForm>(t =>
                {
                    Assert.False(Ui.Get<SimpleButton>(t, "sbStart").Visible);
                    Assert.True(Ui.Get<TextEdit>(t, "teName").ReadOnly);
                    Assert.True(Ui.Get<CheckEdit>(t, "ceShutDown").Checked);
                    Assert.Equal("已选择 1 个用户", Ui.Get<SelfLink>(t, "slSelectUser").Text);
                    t.Close();
                });
                Ui.Get<GridView>(main, "gvTask").FocusedRowHandle = 0;
                Ui.Call(main, "sbTaskView_Click", null, EventArgs.Empty);
            });
        }

        [Fact]
        public void FileTypePickerHandsBackTheTypesOfThisChoiceOnly()
        {
            Ui.Run(() =>
            {
                Seed();
                var guids = new List<string>();
                var types = new List<string> { "dwg;" };
                // Both lists are passed by reference, and types starts as "dwg;". After picking
                // Word, guids holds "s1" and types holds only "doc;docx;", so the earlier choice
                // is replaced rather than appended to.
                var picker = Ui.Show(new DLPBackupRuleForm(ref guids, ref types));
                Pick<SoftRuleData>(Ui.Get<GridView>(picker, "gvDetails"), s => s.Name == "Word");
                Ui.Click(picker, "sbImport");
                Assert.Equal(new[] { "s1", "doc;docx;" }, guids.Concat(types));
            });
        }

        [Fact]
        public void TaskWithoutUsersKeepsTheDialogOpenUntilOneIsChosen()
        {
            Ui.Run(() =>
            {
                Seed();
                var main = Ui.Show(new MainForm());
                Ui.WhenShown<DLPTasksForm>(t =>
                {
                    var closed = Ui.Closed(t);
                    Ui.Get<TextEdit>(t, "teName").Text = "加密任务";
                    // The types are typed straight into the box, so the missing users are the only
                    // thing that can block the start.
                    Ui.Get<MemoEdit>(t, "meContain").Text = "doc;";
                    Ui.Click(t, "sbStart");
                    Assert.False(closed());
                    // The flash timer on the user link runs after the refused start.
                    Assert.True(Ui.Get<Timer>(Ui.Get<SelfLink>(t, "slSelectUser"), "_flash").Enabled);

                    Ui.WhenShown<UserPolicyForm>(u =>
                    {
                        Pick<UserConBasic>(Ui.Get<GridView>(u, "gvUsers"), c => c.Uid == "pc-2");
                        Ui.Click(u, "sbOk");
                    });
                    Ui.Call(t, "slSelectUser_OpenLink", null, null);
                    Ui.Click(t, "sbStart");
                    Assert.True(closed());
                    Assert.Equal(DialogResult.OK, t.DialogResult);
                });
                Ui.Call(main, "sbTaskNew_Click", null, EventArgs.Empty);
                // Only the user chosen after the refusal is stored.
                Assert.Equal("pc-2;", DLPTasksData.GetTasks().Single().Uids);
            });
        }
    }
}
