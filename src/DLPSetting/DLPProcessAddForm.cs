/*
 * Lets the user name a workflow step, tick its approvers in a check-box grid loaded from
 * DlpProcess.GetAdmins, and choose whether any, all or a set number must agree. Load fills the
 * fields from an existing step, and OK builds a fresh DlpApprovalProcess and raises
 * NewProcessEvent with it. CheckOk runs on every name edit and selection change so OK is enabled
 * only while the step has a name and an approver.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using NSEC.Core.Models.DLP;

namespace NSEC.OneDLP.Views.DLPSetting
{
    /// <summary>
    /// Edits one step of a workflow: its name, its approvers and how many of them must agree. OK hands
    /// the step back through NewProcessEvent, a new step with a negative rank, an edited one with its own.
    /// </summary>
    public class DLPProcessAddForm : XtraForm
    {
        /// <summary>
        /// Null for a new step; otherwise the step being edited, whose rank the built step keeps
        /// and whose admin_name sbOk_Click overwrites.
        /// </summary>
        private readonly DlpApprovalProcess _data;

        private IContainer components;
        private PanelControl panelControl1;
        private Splitter splitter1;
        private SimpleButton sbOk;
        private SimpleButton sbCancel;
        private LabelControl lcName;
        private TextEdit teName;
        private LabelControl lcAdmin;
        private DevExpress.XtraGrid.GridControl gcAdmins;
        private GridView gvAdmins;
        private DevExpress.XtraGrid.Columns.GridColumn gcAdminName;
        private LabelControl lcPerson;
        private RadioGroup rgPersonType;
        private SpinEdit sePerson;

        public delegate void NewProcessEventHandler(DlpApprovalProcess args);

        /// <summary>
        /// Raised once per OK click with the newly built step, so handlers must be attached before
        /// the form is shown.
        /// </summary>
        public event NewProcessEventHandler NewProcessEvent;

        /// <summary>data is null for a new step; index is the caller's count of added steps.</summary>
        public DLPProcessAddForm(DlpApprovalProcess data, int index)
        {
            InitializeComponent();
            _data = data;
        }

        private void DLPProcessAddForm_Load(object sender, EventArgs e)
        {
            gcAdmins.DataSource = DlpProcess.GetAdmins().DefaultView;
            if (_data != null)
            {
                teName.Text = _data.name;
                // admin holds ids each followed by ';', as sbOk_Click writes them, so '3;7;'
                // splits into 3, 7 and an empty entry that matches no row.
                var ids = _data.admin.Split(';');
                // Each grid row is ticked when its id column is among those ids; the rest stay
                // unticked.
                for (int i = 0; i < gvAdmins.DataRowCount; i++)
                {
                    if (ids.Contains(((DataRowView)gvAdmins.GetRow(i))["id"].ToString())) gvAdmins.SelectRow(i);
                }
                // person_type is the radio item value 0, 1 or 2, and person is the count used by
                // choice 2.
                rgPersonType.EditValue = _data.person_type;
                sePerson.Value = _data.person;
            }
            // Direct calls bring the spin editor's enabled state and the OK button in line with
            // the loaded values before the user acts.
            rgPersonType_SelectedIndexChanged(null, null);
            CheckOk(null, null);
        }

        private void rgPersonType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the third choice uses the count; for any or all the spinner is disabled, but
            // its value still goes into the step.
            sePerson.Enabled = rgPersonType.SelectedIndex == 2;
        }

        /// <summary>OK needs a name and at least one approver.</summary>
        private void CheckOk(object sender, EventArgs e)
        {
            // A name of only spaces counts as empty, matching the Trim applied in sbOk_Click.
            sbOk.Enabled = teName.Text.Trim().Length > 0 && gvAdmins.SelectedRowsCount > 0;
        }

        private void sbOk_Click(object sender, EventArgs e)
        {
            // GetSelectedRows gives row handles; each is turned back into its DataRowView to read
            // id and name.
            var admins = gvAdmins.GetSelectedRows().Select(h => (DataRowView)gvAdmins.GetRow(h)).ToList();
            // admin ends every id with ';' (ids 3 and 7 give '3;7;', which Load splits back),
            // while admin_name joins the names with a full-width comma and no trailing one.
            var step = new DlpApprovalProcess
            {
                rank = _data == null ? -1 : _data.rank,
                name = teName.Text.Trim(),
                admin = string.Concat(admins.Select(a => a["id"] + ";")),
                admin_name = string.Join("，", admins.Select(a => a["name"])),
                person_type = rgPersonType.SelectedIndex,
                person = Convert.ToInt32(sePerson.Value)
            };
            // The caller copies an edited step's name, approvers and count onto it, but not the approvers' names its grid shows.
            if (_data != null) _data.admin_name = step.admin_name;
            // With no handler attached the built step is dropped, though the form still closes
            // with OK.
            if (NewProcessEvent != null) NewProcessEvent(step);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Enter presses sbOk as the AcceptButton and Esc presses sbCancel.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            panelControl1 = new PanelControl();
            splitter1 = new Splitter();
            sbOk = new SimpleButton();
            sbCancel = new SimpleButton();
            lcName = new LabelControl();
            teName = new TextEdit();
            lcAdmin = new LabelControl();
            gcAdmins = new DevExpress.XtraGrid.GridControl();
            gvAdmins = new GridView();
            gcAdminName = new DevExpress.XtraGrid.Columns.GridColumn();
            lcPerson = new LabelControl();
            rgPersonType = new RadioGroup();
            sePerson = new SpinEdit();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)teName.Properties).BeginInit();
            ((ISupportInitialize)gcAdmins).BeginInit();
            ((ISupportInitialize)gvAdmins).BeginInit();
            ((ISupportInitialize)rgPersonType.Properties).BeginInit();
            ((ISupportInitialize)sePerson.Properties).BeginInit();
            SuspendLayout();
            // panelControl1
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Controls.Add(splitter1);
            panelControl1.Controls.Add(sbOk);
            panelControl1.Controls.Add(sbCancel);
            panelControl1.Dock = DockStyle.Bottom;
            panelControl1.Location = new Point(0, 372);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(524, 50);
            // splitter1
            splitter1.BackColor = Color.FromArgb(194, 196, 203);
            splitter1.BorderStyle = BorderStyle.Fixed3D;
            splitter1.Dock = DockStyle.Top;
            splitter1.Name = "splitter1";
            splitter1.Size = new Size(524, 1);
            splitter1.TabStop = false;
            // sbOk
            sbOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            sbOk.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            sbOk.Appearance.Options.UseFont = true;
            sbOk.DialogResult = DialogResult.OK;
            sbOk.Location = new Point(348, 12);
            sbOk.Name = "sbOk";
            sbOk.Size = new Size(79, 26);
            sbOk.Text = "确定";
            sbOk.Click += new EventHandler(sbOk_Click);
            // sbCancel
            sbCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            sbCancel.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            sbCancel.Appearance.Options.UseFont = true;
            sbCancel.DialogResult = DialogResult.Cancel;
            sbCancel.Location = new Point(433, 12);
            sbCancel.Name = "sbCancel";
            sbCancel.Size = new Size(79, 26);
            sbCancel.Text = "取消";
            // lcName
            lcName.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lcName.Location = new Point(12, 15);
            lcName.Name = "lcName";
            lcName.Text = "名称:";
            // teName
            teName.Location = new Point(80, 12);
            teName.Name = "teName";
            teName.Properties.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            teName.Properties.Appearance.Options.UseFont = true;
            teName.Size = new Size(432, 24);
            teName.TextChanged += new EventHandler(CheckOk);
            // lcAdmin
            lcAdmin.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lcAdmin.Location = new Point(12, 48);
            lcAdmin.Name = "lcAdmin";
            lcAdmin.Text = "审批人员:";
            // gcAdmins
            gcAdmins.Location = new Point(80, 48);
            gcAdmins.MainView = gvAdmins;
            gcAdmins.Name = "gcAdmins";
            gcAdmins.Size = new Size(432, 230);
            gcAdmins.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvAdmins });
            // gvAdmins
            gvAdmins.Columns.AddRange(new[] { gcAdminName });
            gvAdmins.GridControl = gcAdmins;
            gvAdmins.Name = "gvAdmins";
            gvAdmins.OptionsSelection.MultiSelect = true;
            gvAdmins.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gvAdmins.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler((s, e) => CheckOk(s, e));
            // gcAdminName
            gcAdminName.Caption = "管理员";
            gcAdminName.FieldName = "name";
            gcAdminName.Name = "gcAdminName";
            gcAdminName.Visible = true;
            gcAdminName.VisibleIndex = 0;
            // lcPerson
            lcPerson.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lcPerson.Location = new Point(12, 293);
            lcPerson.Name = "lcPerson";
            lcPerson.Text = "审批条件:";
            // rgPersonType
            rgPersonType.EditValue = 0;
            rgPersonType.Location = new Point(80, 288);
            rgPersonType.Name = "rgPersonType";
            rgPersonType.Properties.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            rgPersonType.Properties.Appearance.Options.UseFont = true;
            rgPersonType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            rgPersonType.Properties.Items.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "任意一人同意"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "全部同意"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "指定人数同意")});
            rgPersonType.Size = new Size(350, 28);
            rgPersonType.SelectedIndexChanged += new EventHandler(rgPersonType_SelectedIndexChanged);
            // sePerson
            sePerson.EditValue = 1;
            sePerson.Location = new Point(436, 290);
            sePerson.Name = "sePerson";
            sePerson.Properties.MaxValue = 99;
            sePerson.Properties.MinValue = 1;
            sePerson.Size = new Size(76, 24);
            // DLPProcessAddForm
            AcceptButton = sbOk;
            AutoScaleMode = AutoScaleMode.None;
            CancelButton = sbCancel;
            ClientSize = new Size(524, 422);
            Controls.Add(sePerson);
            Controls.Add(rgPersonType);
            Controls.Add(lcPerson);
            Controls.Add(gcAdmins);
            Controls.Add(lcAdmin);
            Controls.Add(teName);
            Controls.Add(lcName);
            Controls.Add(panelControl1);
            FormBorderEffect = FormBorderEffect.Shadow;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DLPProcessAddForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "审批环节";
            Load += new EventHandler(DLPProcessAddForm_Load);
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)teName.Properties).EndInit();
            ((ISupportInitialize)gcAdmins).EndInit();
            ((ISupportInitialize)gvAdmins).EndInit();
            ((ISupportInitialize)rgPersonType.Properties).EndInit();
            ((ISupportInitialize)sePerson.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
