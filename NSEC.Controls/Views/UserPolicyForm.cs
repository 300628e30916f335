/*
 * Lets an administrator tick computers from those ComputerPool.GetDesComputers returns, and writes
 * the ticked ones back into the list the caller passed in. The constructor keeps that list and the
 * id list. Load fills the grid with a new UserConBasic for each pool computer and ticks the rows
 * whose Uid is in the caller's list. RowCellStyle greys the rows whose Uid is in the id list, and
 * the OK click clears and refills the caller's list. Cancel leaves the list as it was.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using NSEC.Core.Models.Organization;
using NSEC.Core.Services;

namespace NSEC.Controls.Views
{
    /// <summary>
    /// Picks target computers. The ones in the caller's list start ticked; those that other policies
    /// already hold are shown grey. OK replaces the caller's list contents with the ticked ones.
    /// </summary>
    public class UserPolicyForm : XtraForm
    {
        /// <summary>
        /// This is the caller's own list object, so sbOk_Click changes it in place; that is how the
        /// result reaches the caller.
        /// </summary>
        private readonly List<UserConBasic> _users;
        /// <summary>
        /// These Uids are used only to grey rows; those rows can still be ticked.
        /// </summary>
        private readonly List<string> _ids;

        private IContainer components;
        private PanelControl panelControl1;
        private Splitter splitter1;
        private LabelControl lcNote;
        private SimpleButton sbOk;
        private SimpleButton sbCancel;
        private DevExpress.XtraGrid.GridControl gcUsers;
        private GridView gvUsers;
        private DevExpress.XtraGrid.Columns.GridColumn gcUserName;
        private DevExpress.XtraGrid.Columns.GridColumn gcDeptName;

        public UserPolicyForm(ref List<UserConBasic> users, List<string> ids, UserType type)
        {
            InitializeComponent();
            _users = users;
            _ids = ids;
            // The type only picks the title; the grid lists the same computers either way.
            Text = type == UserType.PC ? "选择计算机" : "选择用户";
        }

        private void UserPolicyForm_Load(object sender, EventArgs e)
        {
            // The Uids are taken first because the grid rows are new objects, so they are matched
            // by Uid and not by reference.
            var chosen = _users.Select(u => u.Uid).ToList();
            gcUsers.DataSource = ComputerPool.GetInstance().GetDesComputers().Select(c => new UserConBasic(c.uid, c.userName, c.deptName)).ToList();
            // This runs after DataSource is set, so DataRowCount counts the new rows. A caller Uid
            // that is missing from the pool matches no row and is dropped on OK.
            for (int i = 0; i < gvUsers.DataRowCount; i++)
            {
                if (chosen.Contains(((UserConBasic)gvUsers.GetRow(i)).Uid)) gvUsers.SelectRow(i);
            }
        }

        private void gvUsers_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var user = gvUsers.GetRow(e.RowHandle) as UserConBasic;
            if (user != null && _ids.Contains(user.Uid)) e.Appearance.ForeColor = Color.Gray;
        }

        private void sbOk_Click(object sender, EventArgs e)
        {
            _users.Clear();
            // Negative row handles are not data rows and are skipped. The caller's list ends up
            // holding the grid's new objects, not its original entries.
            _users.AddRange(gvUsers.GetSelectedRows().Where(h => h >= 0).Select(h => (UserConBasic)gvUsers.GetRow(h)));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            panelControl1 = new PanelControl();
            splitter1 = new Splitter();
            lcNote = new LabelControl();
            sbOk = new SimpleButton();
            sbCancel = new SimpleButton();
            gcUsers = new DevExpress.XtraGrid.GridControl();
            gvUsers = new GridView();
            gcUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            gcDeptName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)gcUsers).BeginInit();
            ((ISupportInitialize)gvUsers).BeginInit();
            SuspendLayout();
            // panelControl1
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Controls.Add(lcNote);
            panelControl1.Controls.Add(splitter1);
            panelControl1.Controls.Add(sbOk);
            panelControl1.Controls.Add(sbCancel);
            panelControl1.Dock = DockStyle.Bottom;
            panelControl1.Location = new Point(0, 372);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(560, 50);
            // splitter1
            splitter1.BackColor = Color.FromArgb(194, 196, 203);
            splitter1.BorderStyle = BorderStyle.Fixed3D;
            splitter1.Dock = DockStyle.Top;
            splitter1.Name = "splitter1";
            splitter1.Size = new Size(560, 1);
            splitter1.TabStop = false;
            // lcNote
            lcNote.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lcNote.Appearance.ForeColor = Color.DimGray;
            lcNote.Location = new Point(12, 17);
            lcNote.Name = "lcNote";
            lcNote.Text = "灰色的用户已在其他策略中。";
            // sbOk
            sbOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            sbOk.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            sbOk.Appearance.Options.UseFont = true;
            sbOk.DialogResult = DialogResult.OK;
            sbOk.Location = new Point(384, 12);
            sbOk.Name = "sbOk";
            sbOk.Size = new Size(79, 26);
            sbOk.Text = "确定";
            sbOk.Click += new EventHandler(sbOk_Click);
            // sbCancel
            sbCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            sbCancel.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            sbCancel.Appearance.Options.UseFont = true;
            sbCancel.DialogResult = DialogResult.Cancel;
            sbCancel.Location = new Point(469, 12);
            sbCancel.Name = "sbCancel";
            sbCancel.Size = new Size(79, 26);
            sbCancel.Text = "取消";
            // gcUsers
            gcUsers.Dock = DockStyle.Fill;
            gcUsers.MainView = gvUsers;
            gcUsers.Name = "gcUsers";
            gcUsers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvUsers });
            // gvUsers
            gvUsers.Columns.AddRange(new[] { gcUserName, gcDeptName });
            gvUsers.GridControl = gcUsers;
            gvUsers.Name = "gvUsers";
            gvUsers.OptionsSelection.MultiSelect = true;
            gvUsers.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gvUsers.RowCellStyle += new RowCellStyleEventHandler(gvUsers_RowCellStyle);
            // gcUserName
            gcUserName.Caption = "用户";
            gcUserName.FieldName = "UserName";
            gcUserName.Name = "gcUserName";
            gcUserName.Visible = true;
            gcUserName.VisibleIndex = 0;
            gcUserName.Width = 240;
            // gcDeptName
            gcDeptName.Caption = "部门";
            gcDeptName.FieldName = "DeptName";
            gcDeptName.Name = "gcDeptName";
            gcDeptName.Visible = true;
            gcDeptName.VisibleIndex = 1;
            gcDeptName.Width = 240;
            // UserPolicyForm
            AcceptButton = sbOk;
            AutoScaleMode = AutoScaleMode.None;
            CancelButton = sbCancel;
            ClientSize = new Size(560, 422);
            Controls.Add(gcUsers);
            Controls.Add(panelControl1);
            FormBorderEffect = FormBorderEffect.Shadow;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "UserPolicyForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Load += new EventHandler(UserPolicyForm_Load);
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)gcUsers).EndInit();
            ((ISupportInitialize)gvUsers).EndInit();
            ResumeLayout(false);
        }
    }
}
