/*
 * Implements a modal dialog that creates a DLP encrypt/decrypt task or shows an existing one
 * read-only. Passing null to the constructor means create mode: Load builds an empty DLPTaskInfo,
 * and sbStart_Click fills it from the controls, saves it through DLPTasksData.UpdateTasks and
 * notifies the selected clients. Passing a task means view mode: Load copies it into the controls,
 * locks them, hides sbStart and unhooks both picker handlers. The user list in _userConBasic is
 * shared by InitUsers, the user picker and the save step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using NSEC.Controls;
using NSEC.Controls.Views;
using NSEC.Core.Models.Common;
using NSEC.Core.Models.DLP;
using NSEC.Core.Models.Operations;
using NSEC.Core.Models.Organization;
using NSEC.Core.Services;

namespace NSEC.OneDLP.Views.DLPSetting
{
    public class DLPTasksForm : XtraForm
    {

        /// <summary>
        /// Users chosen for the task. It is passed by ref to UserPolicyForm, so that dialog may
        /// edit or replace it.
        /// </summary>
        private List<UserConBasic> _userConBasic = new List<UserConBasic>();
        /// <summary>
        /// Passed by ref to DLPBackupRuleForm, so its contents carry over between openings of that
        /// dialog.
        /// </summary>
        private List<string> _apps = new List<string>();
        private DLPTaskInfo _item;

        private IContainer components;
        private PanelControl panelControl1;
        private SelfLink slSelectUser;
        private SimpleButton sbStart;
        private Splitter splitter1;
        private PanelControl pcUser;
        private TextEdit teName;
        private LabelControl labelControl2;
        private PictureEdit img;
        private MemoEdit meContain;
        private LabelControl labelControl1;
        private LabelControl labelControl3;
        private MemoEdit meExcept;
        private CheckEdit ceShutDown;
        private SimpleButton sbContain;
        private LabelControl labelControl4;
        private RadioGroup rgTasks;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxvpMsg;


        /// <summary>
        /// A null item selects create mode and a non-null item selects view mode; see
        /// DLPTasksForm_Load.
        /// </summary>
        public DLPTasksForm(DLPTaskInfo item)
        {
            InitializeComponent();
            SetValidationRule();
            _item = item;
        }

        /// <summary>
        /// Both rules check only for blank text at Information level. They fire when sbStart_Click
        /// or Control_Validate calls dxvpMsg.
        /// </summary>
        private void SetValidationRule()
        {
            var condition = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            condition.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            condition.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information;
            condition.ErrorText = "请输入任务名称。";
            dxvpMsg.SetValidationRule(teName, condition);
            var containCondition = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            containCondition.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            containCondition.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information;
            containCondition.ErrorText = "请输入包含文件类型。";
            dxvpMsg.SetValidationRule(meContain, containCondition);
        }


        private void DLPTasksForm_Load(object sender, EventArgs e)
        {
            if (_item != null)
            {
                // Hiding the OK button means a loaded task can't be saved again from this form.
                sbStart.Visible = false;
                // Encrypt maps to the first radio item and any other type maps to the second.
                rgTasks.SelectedIndex = _item.Type == DLPTasksType.Encrypt ? 0 : 1;
                InitUsers(_item.Uids);
                // Tag keeps the loaded name; sbStart_Click falls back to it when the text box is
                // empty.
                teName.Tag = teName.Text = _item.Name;
                meContain.Text = _item.IncludeFile;
                meExcept.Lines = _item.ExclusionPath.ToArray();
                ceShutDown.Checked = DLPTasksData.GetAdditional(_item.Additional);
                rgTasks.ReadOnly =
                    teName.ReadOnly =
                    meContain.ReadOnly =
                    meExcept.ReadOnly = ceShutDown.ReadOnly = true;
                // With these handlers detached, the user and file-type pickers can't change a
                // read-only task.
                slSelectUser.OpenLink -= slSelectUser_OpenLink;
                sbContain.Click -= sbContain_Click;
            }
            else _item = new DLPTaskInfo();
        }

        /// <summary>
        /// "*" loads every computer from the pool. Any other value is split on ';', skipping empty
        /// pieces, so the trailing ';' that sbStart_Click writes round-trips. Uids the pool doesn't
        /// know are dropped silently.
        /// </summary>
        private void InitUsers(string user)
        {
            if (string.IsNullOrEmpty(user)) return;
            if (user.Equals("*"))
            {
                slSelectUser.Text = "所有用户";
                foreach (var pc in ComputerPool.GetInstance().GetDesComputers())
                {
                    _userConBasic.Add(new UserConBasic(pc.uid, pc.userName, pc.deptName));
                }
            }
            else
            {
                foreach (string uid in user.Split(';'))
                {
                    if (string.IsNullOrEmpty(uid)) continue;
                    var pc = ComputerPool.GetInstance().GetComputer(uid);
                    if (pc != null)
                    {
                        _userConBasic.Add(new UserConBasic(uid, pc.userName, pc.deptName));
                    }
                }
                // The caption only changes when at least one uid resolves; otherwise it keeps the
                // designer text.
                if (_userConBasic.Count > 0)
                {
                    slSelectUser.Width = 140;
                    slSelectUser.Text = string.Format("已选择 {0} 个用户", _userConBasic.Count);
                }
            }
        }

        private void slSelectUser_OpenLink(object sender, OpenLinkEventArgs e)
        {
            UserPolicyForm userForm = new UserPolicyForm(ref _userConBasic, new List<string>(), UserType.TerminalUser);
            userForm.ShowDialog();
            userForm.Dispose();
            if (_userConBasic.Count > 0)
            {
                // Picking as many users as the pool holds switches to the all-users caption.
                // sbStart_Click then stores "*" instead of the individual uids.
                if (_userConBasic.Count >= ComputerPool.GetInstance().GetDesComputers().Count)
                {
                    slSelectUser.Text = "所有用户";
                    slSelectUser.Width = 92;
                }
                else
                {
                    slSelectUser.Text = string.Format("已选择 {0} 个用户", _userConBasic.Count);
                    slSelectUser.Width = 140;
                }
            }
            else
            {
                slSelectUser.Text = "请选择用户";
                slSelectUser.Width = 92;
            }
        }


        private void sbContain_Click(object sender, EventArgs e)
        {
            var cPaths = new List<string>();
            var dialog = new DLPBackupRuleForm(ref _apps, ref cPaths);
            dialog.ShowDialog();
            dialog.Dispose();
            // Keeps the existing non-blank lines in order and appends only new patterns. For
            // example, lines ["*.doc", ""] plus picked ["*.doc", "*.xls"] give ["*.doc", "*.xls"].
            var newpathlist = (from s in meContain.Lines where !string.IsNullOrEmpty(s) select s).ToList();
            foreach (var s in cPaths)
            {
                if (!newpathlist.Contains(s))
                {
                    newpathlist.Add(s);
                }
            }

            meContain.Lines = newpathlist.ToArray();
        }

        /// <summary>
        /// Wired to teName.Validated. It shows the blank-name hint when the box is empty and clears
        /// it otherwise.
        /// </summary>
        private void Control_Validate(object sender, EventArgs e)
        {
            var ctrl = sender as Control;
            if (ctrl == null) return;
            if (string.IsNullOrEmpty(ctrl.Text)) dxvpMsg.Validate(ctrl);
            else dxvpMsg.RemoveControlError(ctrl);
        }

        private void MemoEdit_EditValueChanged(object sender, EventArgs e)
        {
            SetOk();
        }

        /// <summary>
        /// Only meContain decides this, even though meExcept raises the same event.
        /// </summary>
        private void SetOk()
        {
            sbStart.Enabled = meContain.Text.Trim().Length > 0;
        }


        private void sbStart_Click(object sender, EventArgs e)
        {
            // sbStart has DialogResult.OK, so resetting DialogResult to None is what keeps the
            // dialog open when input is missing.
            if (string.IsNullOrEmpty(teName.Text))
            {
                teName.Focus();
                dxvpMsg.Validate();
                DialogResult = DialogResult.None;
                return;
            }
            if (string.IsNullOrEmpty(meContain.Text))
            {
                meContain.Focus();
                dxvpMsg.Validate();
                DialogResult = DialogResult.None;
                return;
            }
            if (_userConBasic.Count <= 0)
            {
                slSelectUser.LinkTick();
                DialogResult = DialogResult.None;
                return;
            }
            var userList = (from basic in _userConBasic select basic.Uid).Where(s => !string.IsNullOrEmpty(s)).ToList();
            // The all-users caption is saved as "*". Otherwise uids are joined with a trailing
            // ';', for example "a" and "b" give "a;b;".
            _item.Uids = slSelectUser.Text.Equals("所有用户") ? "*" : userList.Aggregate(string.Empty, (current, s) => current + string.Format("{0};", s));
            // Yields the checkbox's ValueChecked or ValueUnchecked string, "1" or "0" as set in
            // InitializeComponent.
            string autoShutDown = ceShutDown.Checked ? ceShutDown.Properties.ValueChecked.ToString() : ceShutDown.Properties.ValueUnchecked.ToString();
            _item.Additional = DLPTasksData.CreateXml(autoShutDown);
            _item.Name = string.IsNullOrEmpty(teName.Text) ? teName.Tag.ToString() : teName.Text;
            _item.IncludeFile = meContain.Text;
            _item.ExclusionPath = (from path in meExcept.Lines where !string.IsNullOrEmpty(path) select path).ToList();
            // The radio item values 1 and 2 are cast straight to DLPTasksType.
            _item.Type = (DLPTasksType)Convert.ToInt16(rgTasks.EditValue);
            // A fresh Guid is assigned whenever the radio group is enabled.
            if (rgTasks.Enabled) _item.Guid = Guid.NewGuid().ToString();
            DLPTasksData.UpdateTasks(_item);
            // The uid list goes to clients even when "*" was stored.
            ClientNotify.PushClientNotify(32, userList);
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
        /// Builds the layout and wires the Load, link, click, Validated and EditValueChanged
        /// handlers that the methods above rely on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DLPTasksForm));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pcUser = new DevExpress.XtraEditors.PanelControl();
            this.img = new DevExpress.XtraEditors.PictureEdit();
            this.slSelectUser = new NSEC.Controls.SelfLink();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.sbStart = new DevExpress.XtraEditors.SimpleButton();
            this.teName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.meContain = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.meExcept = new DevExpress.XtraEditors.MemoEdit();
            this.ceShutDown = new DevExpress.XtraEditors.CheckEdit();
            this.sbContain = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.rgTasks = new DevExpress.XtraEditors.RadioGroup();
            this.dxvpMsg = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcUser)).BeginInit();
            this.pcUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.img.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slSelectUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meContain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meExcept.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceShutDown.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgTasks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxvpMsg)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.pcUser);
            this.panelControl1.Controls.Add(this.splitter1);
            this.panelControl1.Controls.Add(this.sbStart);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 461);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(814, 50);
            this.panelControl1.TabIndex = 1;
            // 
            // pcUser
            // 
            this.pcUser.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcUser.Controls.Add(this.img);
            this.pcUser.Controls.Add(this.slSelectUser);
            this.pcUser.Location = new System.Drawing.Point(0, 2);
            this.pcUser.Name = "pcUser";
            this.pcUser.Size = new System.Drawing.Size(238, 47);
            this.pcUser.TabIndex = 67;
            // 
            // img
            // 
            this.img.EditValue = resources.GetObject("img.EditValue");
            this.img.Location = new System.Drawing.Point(10, 11);
            this.img.Name = "img";
            this.img.Properties.AllowFocused = false;
            this.img.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.img.Properties.ShowMenu = false;
            this.img.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.False;
            this.img.Size = new System.Drawing.Size(24, 24);
            this.img.TabIndex = 68;
            // 
            // slSelectUser
            // 
            this.slSelectUser.Cursor = System.Windows.Forms.Cursors.Hand;
            this.slSelectUser.EditValue = "请选择用户";
            this.slSelectUser.Location = new System.Drawing.Point(33, 13);
            this.slSelectUser.Name = "slSelectUser";
            this.slSelectUser.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.slSelectUser.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.slSelectUser.Properties.Appearance.Options.UseFont = true;
            this.slSelectUser.Properties.Appearance.Options.UseForeColor = true;
            this.slSelectUser.Size = new System.Drawing.Size(72, 24);
            this.slSelectUser.TabIndex = 65;
            this.slSelectUser.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.slSelectUser_OpenLink);
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(196)))), ((int)(((byte)(203)))));
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitter1.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(814, 1);
            this.splitter1.TabIndex = 66;
            this.splitter1.TabStop = false;
            // 
            // sbStart
            // 
            this.sbStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbStart.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbStart.Appearance.Options.UseFont = true;
            this.sbStart.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.sbStart.Location = new System.Drawing.Point(709, 11);
            this.sbStart.Name = "sbStart";
            this.sbStart.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbStart.Size = new System.Drawing.Size(79, 26);
            this.sbStart.TabIndex = 2;
            this.sbStart.Text = "开 始";
            this.sbStart.Click += new System.EventHandler(this.sbStart_Click);
            // 
            // teName
            // 
            this.teName.EditValue = "";
            this.dxvpMsg.SetIconAlignment(this.teName, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.teName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.teName.Location = new System.Drawing.Point(378, 27);
            this.teName.Name = "teName";
            this.teName.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teName.Properties.Appearance.Options.UseFont = true;
            this.teName.Size = new System.Drawing.Size(410, 24);
            this.teName.TabIndex = 83;
            this.teName.Tag = "";
            this.teName.Validated += new System.EventHandler(this.Control_Validate);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl2.Location = new System.Drawing.Point(321, 30);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(51, 17);
            this.labelControl2.TabIndex = 82;
            this.labelControl2.Text = "任务名称:";
            // 
            // meContain
            // 
            this.meContain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dxvpMsg.SetIconAlignment(this.meContain, System.Windows.Forms.ErrorIconAlignment.TopRight);
            this.meContain.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.meContain.Location = new System.Drawing.Point(33, 96);
            this.meContain.Name = "meContain";
            this.meContain.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.meContain.Properties.Appearance.Options.UseBackColor = true;
            this.meContain.Size = new System.Drawing.Size(755, 143);
            this.meContain.TabIndex = 84;
            this.meContain.EditValueChanged += new System.EventHandler(this.MemoEdit_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl1.Location = new System.Drawing.Point(33, 73);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(51, 17);
            this.labelControl1.TabIndex = 82;
            this.labelControl1.Text = "包含文件:";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl3.Location = new System.Drawing.Point(33, 245);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(51, 17);
            this.labelControl3.TabIndex = 82;
            this.labelControl3.Text = "排除路径:";
            // 
            // meExcept
            // 
            this.meExcept.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.meExcept.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.meExcept.Location = new System.Drawing.Point(33, 268);
            this.meExcept.Name = "meExcept";
            this.meExcept.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.meExcept.Properties.Appearance.Options.UseBackColor = true;
            this.meExcept.Size = new System.Drawing.Size(755, 143);
            this.meExcept.TabIndex = 84;
            this.meExcept.EditValueChanged += new System.EventHandler(this.MemoEdit_EditValueChanged);
            // 
            // ceShutDown
            // 
            this.ceShutDown.EditValue = "0";
            this.ceShutDown.Location = new System.Drawing.Point(33, 417);
            this.ceShutDown.Name = "ceShutDown";
            this.ceShutDown.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ceShutDown.Properties.Appearance.Options.UseFont = true;
            this.ceShutDown.Properties.Caption = "完成后关闭计算机。";
            this.ceShutDown.Properties.ValueChecked = "1";
            this.ceShutDown.Properties.ValueUnchecked = "0";
            this.ceShutDown.Size = new System.Drawing.Size(157, 21);
            this.ceShutDown.TabIndex = 85;
            // 
            // sbContain
            // 
            this.sbContain.AllowFocus = false;
            this.sbContain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbContain.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sbContain.Appearance.Options.UseBackColor = true;
            this.sbContain.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbContain.Image = ((System.Drawing.Image)(resources.GetObject("sbContain.Image")));
            this.sbContain.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbContain.Location = new System.Drawing.Point(768, 71);
            this.sbContain.Name = "sbContain";
            this.sbContain.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbContain.Size = new System.Drawing.Size(20, 20);
            this.sbContain.TabIndex = 86;
            this.sbContain.Click += new System.EventHandler(this.sbContain_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl4.Location = new System.Drawing.Point(33, 30);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(27, 17);
            this.labelControl4.TabIndex = 82;
            this.labelControl4.Text = "任务:";
            // 
            // rgTasks
            // 
            this.rgTasks.EditValue = ((short)(1));
            this.rgTasks.Location = new System.Drawing.Point(66, 25);
            this.rgTasks.Name = "rgTasks";
            this.rgTasks.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgTasks.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgTasks.Properties.Appearance.Options.UseBackColor = true;
            this.rgTasks.Properties.Appearance.Options.UseFont = true;
            this.rgTasks.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgTasks.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), "全盘加密"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(2)), "全盘解密")});
            this.rgTasks.Size = new System.Drawing.Size(199, 28);
            this.rgTasks.TabIndex = 87;
            // 
            // DLPTasksForm
            // 
            this.AcceptButton = this.sbStart;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(814, 511);
            this.Controls.Add(this.rgTasks);
            this.Controls.Add(this.sbContain);
            this.Controls.Add(this.ceShutDown);
            this.Controls.Add(this.meExcept);
            this.Controls.Add(this.meContain);
            this.Controls.Add(this.teName);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.panelControl1);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DLPTasksForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "任务";
            this.Load += new System.EventHandler(this.DLPTasksForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcUser)).EndInit();
            this.pcUser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.img.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slSelectUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meContain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meExcept.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceShutDown.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgTasks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxvpMsg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
