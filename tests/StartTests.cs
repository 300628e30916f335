using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using NSEC.Controls.Views;
using NSEC.Core.Models.DLP;
using NSEC.Core.Models.Operations;
using NSEC.Core.Models.Organization;
using NSEC.OneDLP.Views.DLPApproval;
using NSEC.OneDLP.Views.DLPSetting;
using Xunit;

namespace NSEC.OneDLP.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowListsPoliciesSoftwareAndTasksAndOpensSettingsAndOneApprovalWindow()
        {
            Ui.Run(() =>
            {
                Db.Reset();
                NSEC.Core.Services.CommonMonitorPolicyData.Policy2_Insert(new NSEC.Core.Models.Common.Policy2Datas { PolicyId = 28, Name = "策略", Uid = "*", Additional = "z" });
                DLPType.InsertSoftsRule(new List<SoftRuleData> { CoreTests.Soft("s1", "Word", "办公软件") });
                DLPTasksData.UpdateTasks(new DLPTaskInfo { Guid = "t1", Name = "任务", Type = DLPTasksType.Decrypt, Uids = "*", IncludeFile = "doc;" });

                var main = Ui.Show(new MainForm());
                Assert.Equal((1, 1, 1), (Ui.Get<GridView>(main, "gvPolicy").DataRowCount, Ui.Get<GridView>(main, "gvSoft").DataRowCount, Ui.Get<GridView>(main, "gvTask").DataRowCount));

                Ui.WhenShown<DLPSettingForm>(s => s.Close());
                Ui.Click(main, "sbSetting");
                Ui.Click(main, "sbApproval");
                var approval = DLPApprovalForm.FormDeapp;
                Assert.True(approval.Visible);
                Ui.Click(main, "sbApproval");
                Assert.Same(approval, DLPApprovalForm.FormDeapp);
                Assert.Single(System.Windows.Forms.Application.OpenForms.OfType<DLPApprovalForm>());
            });
        }
    }

    public class ControlsTests
    {
        [Fact]
        public void UserPickerReplacesTheListWithTheTickedComputers()
        {
            Ui.Run(() =>
            {
                Db.Reset();
                foreach (var pc in new[] { "pc-1", "pc-2", "pc-3" }) Db.Computer(pc, "用户" + pc, "研发部");
                var users = new List<UserConBasic> { new UserConBasic("pc-1", "用户pc-1", "研发部") };
                var form = Ui.Show(new UserPolicyForm(ref users, new List<string> { "pc-3" }, UserType.PC));
                var view = Ui.Get<GridView>(form, "gvUsers");
                Func<string, int> row = uid => Enumerable.Range(0, view.DataRowCount).Single(i => ((UserConBasic)view.GetRow(i)).Uid == uid);
                Assert.Equal(new[] { row("pc-1") }, view.GetSelectedRows());

                view.UnselectRow(row("pc-1"));
                view.SelectRow(row("pc-2"));
                Ui.Click(form, "sbOk");
                Assert.Equal(new[] { "pc-2" }, users.Select(u => u.Uid));
            });
        }
    }
}
