/*
 * Exercises the decryption approval window end to end against a seeded database, calling its
 * private handlers and answering its dialogs. Seed rebuilds the data with the named requests;
 * OpenWindow shows the window and returns its view and detail grid; Listed turns the grid's rows
 * into request guids. Before each click that opens a dialog, a test arms a WhenShown callback that
 * acts on that dialog while it is shown. The tests then check the grid, the stored state codes (1
 * approved, 0 rejected) and whether the alert is visible.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using NSEC.Controls.Views;
using NSEC.Core.Models.DLP;
using NSEC.OneDLP.Views;
using NSEC.OneDLP.Views.DLPApproval;
using Xunit;

namespace NSEC.OneDLP.Tests
{
    /// <summary>The decryption approval window, as the main window opens it, and its dialogs.</summary>
    public class ApprovalTests
    {
        /// <summary>
        /// Db.Reset runs first, so admin, pc-1 and workflow w are the only rows. w has one step
        /// whose processor list is admin, and each named request is filed by pc-1 on w, so a single
        /// approval by admin decides it.
        /// </summary>
        static void Seed(params string[] requests)
        {
            Db.Reset();
            Db.Admin("admin", "管理员");
            Db.Computer("pc-1", "张三", "研发部");
            Db.Workflow("w", "部门审批", "admin;");
            foreach (var request in requests) Db.Request(request, "pc-1", "w");
        }

        /// <summary>
        /// Shows the window centred on its parent and takes the one DLPApprovalView among its
        /// direct controls; Single throws if there is none or several. The detail grid comes back
        /// through out, so tests can both read its rows and pass it as sender to the view's
        /// handlers.
        /// </summary>
        static DLPApprovalView OpenWindow(out GridView grid)
        {
            var window = Ui.Show(new DLPApprovalForm(DLPArrovalStartPosition.CenterParent));
            var view = window.Controls.OfType<DLPApprovalView>().Single();
            grid = Ui.Get<GridView>(view, "gvdetails");
            return view;
        }

        /// <summary>
        /// Reads rows 0 to DataRowCount − 1 as DeAppDatas and returns their guids in display order.
        /// An assertion therefore checks both which requests are listed and their order; no rows
        /// gives an empty array.
        /// </summary>
        static string[] Listed(GridView grid)
        {
            return Enumerable.Range(0, grid.DataRowCount).Select(i => ((DeAppDatas)grid.GetRow(i)).guid).ToArray();
        }

        [Fact]
        public void ApprovalWindowListsTheRequestsOfEachStateWithItsMenu()
        {
            Ui.Run(() =>
            {
                Seed("r1", "r2");
                // r2 is approved by admin at rank 1 before the window opens, so the window, which
                // starts on the pending list, shows only r1.
                DlpApproval.DlpApprovalReq(new ProcessReq { guid = "r2", rank = 1, processor = "admin", result = ProcessState.同意 });
                GridView grid;
                var view = OpenWindow(out grid);
                Assert.Equal(new[] { "r1" }, Listed(grid));

                // The style arguments for row 0's state cell carry that row's adminState as the
                // cell value; the private style handler then colours a pending row orange.
                var style = new RowCellStyleEventArgs(0, Ui.Get<DevExpress.XtraGrid.Columns.GridColumn>(view, "gcState"), ((DeAppDatas)grid.GetRow(0)).adminState);
                Ui.Call(view, "gvdetails_RowCellStyle", grid, style);
                Assert.Equal(Color.Orange, style.Appearance.ForeColor);

                // A right click on row 0 sets the menu item's caption from that row: 进行审批 (carry
                // out approval) on the pending list, and 文件查看 (view files) after switching to the
                // approved tile.
                Ui.Call(view, "gvdetails_RowClick", grid, new RowClickEventArgs(new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0), 0));
                Assert.Equal("进行审批", Ui.Get<BarButtonItem>(view, "bbiReplication").Caption);

                Ui.Get<TileItem>(view, "tiApproval").OnItemClick();
                Assert.Equal(new[] { "r2" }, Listed(grid));
                Ui.Call(view, "gvdetails_RowClick", grid, new RowClickEventArgs(new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0), 0));
                Assert.Equal("文件查看", Ui.Get<BarButtonItem>(view, "bbiReplication").Caption);

                // Back on the pending list, a double click opens the replication dialog in
                // approval mode. Its callback is armed first, checks the title and closes the
                // dialog so that the double click can return.
                Ui.Get<TileItem>(view, "tiPending").OnItemClick();
                Ui.WhenShown<ReplicationForm>(f => { Assert.Equal("进行审批", f.Text); f.Close(); });
                Ui.Call(view, "gvdetails_DoubleClick", grid, EventArgs.Empty);
            });
        }

        [Fact]
        public void ApprovingAPendingRequestMovesItToTheApprovedList()
        {
            Ui.Run(() =>
            {
                Seed("r1");
                GridView grid;
                var view = OpenWindow(out grid);
                // Clicking sbAgree in the dialog opened by the menu item approves r1. With w's
                // single step done, r1 ends in state 1, leaves the pending list and shows up under
                // the approved tile.
                Ui.WhenShown<ReplicationForm>(f => Ui.Click(f, "sbAgree"));
                Ui.Get<BarButtonItem>(view, "bbiReplication").PerformClick();

                Assert.Empty(Listed(grid));
                Assert.Equal(1, Db.Scalar("SELECT state FROM tbl_deapp WHERE guid='r1'"));
                Ui.Get<TileItem>(view, "tiApproval").OnItemClick();
                Assert.Equal(new[] { "r1" }, Listed(grid));
            });
        }

        [Fact]
        public void RejectingARequestWithAReasonRecordsARejection()
        {
            Ui.Run(() =>
            {
                Seed("r1");
                GridView grid;
                var view = OpenWindow(out grid);
                // The reject dialog opens from the replication dialog's sbReject, so its callback
                // is armed inside the outer one, before that click. The reason is typed with
                // spaces on both sides.
                Ui.WhenShown<ReplicationForm>(f =>
                {
                    Ui.WhenShown<DLPRequestRejectForm>(r =>
                    {
                        Ui.Get<MemoEdit>(r, "meReason").Text = "  含客户资料  ";
                        Ui.Click(r, "sbOk");
                    });
                    Ui.Click(f, "sbReject");
                });
                Ui.Get<BarButtonItem>(view, "bbiReplication").PerformClick();

                Assert.Empty(Listed(grid));
                Assert.Equal(0, Db.Scalar("SELECT state FROM tbl_deapp WHERE guid='r1'"));
                // The stored reason is the typed text trimmed, and the result row records admin's
                // rejection as result 0; the request's own state also becomes 0.
                Assert.Equal("含客户资料", Db.Scalar("SELECT reason FROM tbl_deapp_result WHERE app_guid='r1' AND processor='admin' AND result=0"));
                Ui.Get<TileItem>(view, "tiRejected").OnItemClick();
                Assert.Equal(new[] { "r1" }, Listed(grid));
            });
        }

        [Fact]
        public void RequestDetailsShowEachStepAndADecidedRequestOnlyItsFiles()
        {
            Ui.Run(() =>
            {
                Seed("r1");
                DlpApproval.DlpApprovalReq(new ProcessReq { guid = "r1", rank = 1, processor = "admin", result = ProcessState.同意 });
                GridView grid;
                var view = OpenWindow(out grid);
                Ui.Get<TileItem>(view, "tiApproval").OnItemClick();

                // bbiView opens the details dialog. Its first step row shows the step 环节1, the
                // administrator's display name from Seed and the state 已通过 (passed).
                Ui.WhenShown<DeAppInfoForm>(f =>
                {
                    var steps = Ui.Get<GridView>(f, "gvSteps");
                    var result = (ProcessResult)steps.GetRow(0);
                    Assert.Equal(("环节1", "管理员", "已通过"), (result.stepName, result.processorName, result.state));
                    f.Close();
                });
                Ui.Get<BarButtonItem>(view, "bbiView").PerformClick();

                // On a decided request the same menu item opens the replication dialog for viewing
                // only: it is titled 文件查看, sbAgree is hidden and the request's files are listed
                // one per line.
                Ui.WhenShown<ReplicationForm>(f =>
                {
                    Assert.Equal("文件查看", f.Text);
                    Assert.False(Ui.Get<SimpleButton>(f, "sbAgree").Visible);
                    Assert.Equal(new[] { "D:\\a.docx", "D:\\b.pdf" }, Ui.Get<MemoEdit>(f, "meFiles").Lines);
                    f.Close();
                });
                Ui.Get<BarButtonItem>(view, "bbiReplication").PerformClick();
            });
        }

        [Fact]
        public void AlertPopsForANewRequestWhileTheWindowIsOpenAndItsClickBringsTheWindowForward()
        {
            Ui.Run(() =>
            {
                Seed("r1");
                GridView grid;
                var window = (DLPApprovalForm)OpenWindow(out grid).FindForm();
                var alert = Ui.Get<AlertPopForm>(window, "_alertPopForm");
                // RefreshWindowTimer is the window's poll, called directly here; with no request
                // added since the window opened, it pops nothing.
                Ui.Call(window, "RefreshWindowTimer", null, EventArgs.Empty);
                Assert.False(alert.Visible);

                // A request added after the window opened makes the next poll show the alert.
                Db.Request("r2", "pc-1", "w");
                Ui.Call(window, "RefreshWindowTimer", null, EventArgs.Empty);
                Assert.True(alert.Visible);

                // Clicking the alert hides it and restores the minimized window. The following
                // poll stays quiet, so one new request pops the alert only once.
                window.WindowState = FormWindowState.Minimized;
                Ui.Call(alert, "Alert_Click", null, EventArgs.Empty);
                Assert.False(alert.Visible);
                Assert.Equal(FormWindowState.Normal, window.WindowState);
                Ui.Call(window, "RefreshWindowTimer", null, EventArgs.Empty);
                Assert.False(alert.Visible);

                // Another new request pops the alert again, and closing the window also hides it.
                Db.Request("r3", "pc-1", "w");
                Ui.Call(window, "RefreshWindowTimer", null, EventArgs.Empty);
                Assert.True(alert.Visible);
                window.Close();
                Assert.False(alert.Visible);
                // The window polls once a second; closed, it polls no more, so a new request pops nothing.
                Db.Request("r4", "pc-1", "w");
                // 1500 ms is longer than one poll interval, so a tick would have shown the alert
                // had the timer still been running.
                Ui.Wait(1500);
                Assert.False(alert.Visible);

                // With two windows open, the one left open is the one an alert brings forward.
                var first = Ui.Show(new DLPApprovalForm(DLPArrovalStartPosition.CenterParent));
                var second = Ui.Show(new DLPApprovalForm(DLPArrovalStartPosition.CenterParent));
                // FormDeapp is a static shared by all windows. Closing first hands it to the
                // still-open second, and opening and closing a third must leave it on second too;
                // second is also the window that AlertClickEvent keeps.
                first.Close();
                Assert.Same(second, DLPApprovalForm.FormDeapp);
                Ui.Show(new DLPApprovalForm(DLPArrovalStartPosition.CenterParent)).Close();
                Ui.Call(second, "AlertClickEvent");
                Assert.Same(second, DLPApprovalForm.FormDeapp);
            });
        }
    }
}
