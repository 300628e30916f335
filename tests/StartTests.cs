/*
 * Seeds one policy, one software rule and one task, and checks that the main window lists one row
 * of each. It then opens and closes settings, and presses the approval button twice. The second
 * press must reuse the window held in DLPApprovalForm.FormDeapp.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using NSEC.Core.Models.DLP;
using NSEC.Core.Models.Operations;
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

                // Settings is closed as soon as it shows, so the button click returns.
                Ui.WhenShown<DLPSettingForm>(s => s.Close());
                Ui.Click(main, "sbSetting");
                Ui.Click(main, "sbApproval");
                var approval = DLPApprovalForm.FormDeapp;
                Assert.True(approval.Visible);
                Ui.Click(main, "sbApproval");
                // The second click reuses the same instance, so only one approval form is open.
                Assert.Same(approval, DLPApprovalForm.FormDeapp);
                Assert.Single(System.Windows.Forms.Application.OpenForms.OfType<DLPApprovalForm>());
            });
        }
    }
}
