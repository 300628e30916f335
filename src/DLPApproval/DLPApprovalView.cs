/*
 * Shows outbound-file approval requests in a grid filtered by a state picked from three tiles, and
 * lets the user open a request's details or its approval dialog. A tile click stores the tile's Id
 * in _state and reloads the grid through DlpApproval.DlpApprovalResult. The same _state decides
 * whether the status column shows and what the context menu's second item reads. Double-click and
 * that menu item both go through ReplicationFile, which reloads the grid only when its dialog
 * returns OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Columns;
using NSEC.Controls;
using NSEC.Core;
using NSEC.Core.Models.DLP;
using DevExpress.Utils;

namespace NSEC.OneDLP.Views.DLPApproval
{
    /// <summary>
    /// 外发审批
    /// </summary>
    public partial class DLPApprovalView : BaseModule
    {
        /// <summary>
        /// Id of the last clicked tile; the constructor replaces the initial 0 at once.
        /// </summary>
        private int _state = 0;

        public DLPApprovalView()
        {
            InitializeComponent();
            // Selecting the tile only highlights it; OnItemClick then raises its click handler so
            // the grid loads as soon as the view is built.
            this.tcState.SelectedItem = this.tiPending;
            this.tiPending.OnItemClick();
        }

        /// <summary>
        /// 审批状态选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void TileItem_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            TileItem item = sender as TileItem;
            if (item == null)
                return;

            // The designer gives the pending, approved and rejected tiles Ids 2, 1 and 0, so the
            // Id itself is the state code sent to the query.
            this._state = item.Id;

            InitView();

            // The status column appears only on the pending tab; VisibleIndex 6 places it after
            // the five other visible columns.
            this.gcState.Visible = (this._state == DlpApproval.Pending);
            if (this.gcState.Visible) this.gcState.VisibleIndex = 6;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void InitView()
        {
            // Any exception while loading is swallowed, leaving the grid showing its previous data
            // source.
            try
            {
                List<DeAppDatas> datas = DlpApproval.DlpApprovalResult(_state);
                this.gcdetails.DataSource = datas;
                // With no rows the empty area turns transparent so the grid's centred background
                // image shows through; with rows it stays white.
                if (datas.Count > 0)
                    this.gvdetails.Appearance.Empty.BackColor = Color.White;
                else
                    this.gvdetails.Appearance.Empty.BackColor = Color.Transparent;
            }
            catch { }
        }

        /// <summary>
        /// 绘制完成样式之前运行(进行审批时，未处理的字体为橙色，已通过的字体为绿色，已驳回的字体为红色)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvdetails_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName != "adminState")
                return;
            // Any value other than these two texts is drawn red.
            if (e.CellValue.Equals("已通过"))
                e.Appearance.ForeColor = Color.Green;
            else if (e.CellValue.Equals("未处理"))
                e.Appearance.ForeColor = Color.Orange;
            else
                e.Appearance.ForeColor = Color.Red;
        }

        /// <summary>
        /// 单击表格行时运行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvdetails_RowClick(object sender, RowClickEventArgs e)
        {
            // Negative row handles are not data rows, so only right-clicks on real rows open the
            // menu.
            if (e.Button != MouseButtons.Right || e.RowHandle < 0) return;
            DeAppDatas row = gvdetails.GetFocusedRow() as DeAppDatas;

            if (row == null)
                return;

            // Only a request flagged isApprval on the pending tab reads "进行审批"; every other case
            // reads "文件查看" and opens the same dialog.
            this.bbiReplication.Caption = row.isApprval && this._state == DlpApproval.Pending ? "进行审批" : "文件查看";

            pmRightClick.ShowPopup(Cursor.Position);
        }

        private void bbiReplication_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ReplicationFile();
        }

        /// <summary>
        /// 操作文件允许外带
        /// </summary>
        private void ReplicationFile()
        {
            DeAppDatas adata = gvdetails.GetFocusedRow() as DeAppDatas;

            if (adata == null)
                return;

            ReplicationForm form = new ReplicationForm(adata);
            // The list is reloaded only on OK, so cancelling keeps the current rows and focus.
            if (form.ShowDialog() == DialogResult.OK)
            {
                InitView();
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            form.Dispose();

        }

        private void gvdetails_DoubleClick(object sender, EventArgs e)
        {
            ReplicationFile();
        }

        private void InvalidatedAgent(object sender, InvalidateEventArgs e)
        {

        }

        private void bbiView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DeAppDatas adata = gvdetails.GetFocusedRow() as DeAppDatas;

            if (adata == null)
                return;

            DeAppInfoForm form = new DeAppInfoForm(adata);
            form.ShowDialog();
            form.Dispose();
        }



    }
}
