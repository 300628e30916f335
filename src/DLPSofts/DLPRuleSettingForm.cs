/*
 * Shows a rule's ControlAttributes, parsed by DLPType.GetControlAttributes, as twelve check boxes
 * whose values are the strings "1" and "0". OK writes them back through DLPType.CreateXml into the
 * same rule object, sets its operation to Edit and raises RulesEvent with it. Two of the boxes
 * head groups held in _groups. Group_CheckedChanged keeps each head ticked while any of its
 * members is, and enables members only while their head is ticked. The _grouping flag makes the
 * handler ignore the loading in the constructor and the changes it makes itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NSEC.Core.Models.DLP;

namespace NSEC.OneDLP.Views.DLPSofts
{
    /// <summary>
    /// Edits the control attributes of a process rule; OK hands the rule back through RulesEvent as an
    /// edit. A head box (verify parent, trigger) is ticked exactly while one of its boxes is.
    /// </summary>
    public class DLPRuleSettingForm : XtraForm
    {
        /// <summary>
        /// OK writes into this object itself, so the caller's rule changes before RulesEvent is
        /// raised.
        /// </summary>
        private readonly AppRuleData _rule;
        /// <summary>
        /// Maps each head box to its members; the first member is the one ticked automatically when
        /// a head is ticked alone.
        /// </summary>
        private readonly Dictionary<CheckEdit, CheckEdit[]> _groups;
        /// <summary>
        /// True while code, not the user, is setting boxes, so Group_CheckedChanged returns at
        /// once.
        /// </summary>
        private bool _grouping;

        private IContainer components;
        private SimpleButton sbOk;
        private SimpleButton sbCancel;
        private PanelControl panelControl1;
        private Splitter splitter1;
        private GroupControl gcControl;
        private CheckEdit ceDirectoryQuery, ceChildInherit, ceChildClose, ceParentInherit, ceChildRemove, ceParentVerify;
        private CheckEdit ceExplorer, ceSvchost, ceTrigger, ceGlobal, ceProcessDir, ceOpenFile;

        public event DLPSeniorRuleForm.RulesEventHandler RulesEvent;

        public DLPRuleSettingForm(AppRuleData rule)
        {
            InitializeComponent();
            _rule = rule;
            // Built after InitializeComponent, because the boxes exist only once NewCheck has made
            // them.
            _groups = new Dictionary<CheckEdit, CheckEdit[]>
            {
                { ceParentVerify, new[] { ceExplorer, ceSvchost } },
                { ceTrigger, new[] { ceGlobal, ceProcessDir, ceOpenFile } }
            };
            var control = DLPType.GetControlAttributes(rule.ControlAttributes);
            // Loaded values are kept as stored even when a head and its members disagree. For
            // example, Trigger "1" with all three members "0" stays so until a grouped box is
            // clicked.
            _grouping = true;
            ceDirectoryQuery.EditValue = control.DirQuery;
            ceChildInherit.EditValue = control.ChildInherit;
            ceChildClose.EditValue = control.ChildClose;
            ceParentInherit.EditValue = control.ParentInherit;
            ceChildRemove.EditValue = control.ChildRemove;
            ceParentVerify.EditValue = control.ParentVerify;
            ceExplorer.EditValue = control.Explorer;
            ceSvchost.EditValue = control.Svchost;
            ceTrigger.EditValue = control.Trigger;
            ceGlobal.EditValue = control.Global;
            ceProcessDir.EditValue = control.ProcessDir;
            ceOpenFile.EditValue = control.OpenFile;
            _grouping = false;
            // The handler skipped the loading, so each member's enabled state is set here from its
            // head.
            foreach (var group in _groups)
            {
                foreach (var member in group.Value) member.Enabled = group.Key.Checked;
            }
        }

        /// <summary>Ticking a head ticks its first box if none is; a head follows whether any of its boxes is ticked.</summary>
        private void Group_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking or unticking boxes below raises CheckedChanged again; the flag stops that
            // from recursing.
            if (_grouping) return;
            _grouping = true;
            foreach (var group in _groups)
            {
                var head = group.Key;
                if (sender == head)
                {
                    // Example: ticking Trigger while Global, ProcessDir and OpenFile are all clear
                    // ticks Global.
                    if (head.Checked && !group.Value.Any(c => c.Checked)) group.Value[0].Checked = true;
                    // Unticking a head clears all its members, so none stays set while disabled.
                    if (!head.Checked) foreach (var member in group.Value) member.Checked = false;
                }
                else if (group.Value.Contains(sender))
                {
                    // Unticking the last ticked member unticks the head, and the line after then
                    // disables the members.
                    head.Checked = group.Value.Any(c => c.Checked);
                }
                // This runs for both groups on every change, not only for the group that changed.
                foreach (var member in group.Value) member.Enabled = head.Checked;
            }
            _grouping = false;
        }

        private void sbOk_Click(object sender, EventArgs e)
        {
            // Each box's EditValue is stored as text, which is "1" or "0" once the box has been
            // set through the editor.
            _rule.ControlAttributes = DLPType.CreateXml(new ControlAttributes
            {
                DirQuery = ceDirectoryQuery.EditValue.ToString(),
                ChildInherit = ceChildInherit.EditValue.ToString(),
                ChildClose = ceChildClose.EditValue.ToString(),
                ParentInherit = ceParentInherit.EditValue.ToString(),
                ChildRemove = ceChildRemove.EditValue.ToString(),
                ParentVerify = ceParentVerify.EditValue.ToString(),
                Explorer = ceExplorer.EditValue.ToString(),
                Svchost = ceSvchost.EditValue.ToString(),
                Trigger = ceTrigger.EditValue.ToString(),
                Global = ceGlobal.EditValue.ToString(),
                ProcessDir = ceProcessDir.EditValue.ToString(),
                OpenFile = ceOpenFile.EditValue.ToString()
            });
            _rule.Operation = RuleOperation.Edit;
            // sbOk has DialogResult.OK, so the dialog closes whether or not anyone handles
            // RulesEvent.
            if (RulesEvent != null) RulesEvent(_rule);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private CheckEdit NewCheck(string name, string caption, int x, int y, int width, bool grouped)
        {
            var check = new CheckEdit();
            ((ISupportInitialize)check.Properties).BeginInit();
            // The default is set before the handler is attached, so starting unticked never runs
            // Group_CheckedChanged.
            check.EditValue = "0";
            check.Location = new Point(x, y);
            check.Name = name;
            check.Properties.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            check.Properties.Appearance.Options.UseFont = true;
            check.Properties.Caption = caption;
            check.Properties.ValueChecked = "1";
            check.Properties.ValueUnchecked = "0";
            check.Size = new Size(width, 21);
            // Only the seven boxes of the two groups get the group handler; the other five are
            // independent.
            if (grouped) check.CheckedChanged += new EventHandler(Group_CheckedChanged);
            ((ISupportInitialize)check.Properties).EndInit();
            gcControl.Controls.Add(check);
            return check;
        }

        private void InitializeComponent()
        {
            components = new Container();
            sbOk = new SimpleButton();
            sbCancel = new SimpleButton();
            panelControl1 = new PanelControl();
            splitter1 = new Splitter();
            gcControl = new GroupControl();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)gcControl).BeginInit();
            gcControl.SuspendLayout();
            SuspendLayout();
            // sbOk
            sbOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            sbOk.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            sbOk.Appearance.Options.UseFont = true;
            sbOk.DialogResult = DialogResult.OK;
            sbOk.Location = new Point(468, 12);
            sbOk.Name = "sbOk";
            sbOk.Size = new Size(79, 26);
            sbOk.Text = "确定";
            sbOk.Click += new EventHandler(sbOk_Click);
            // sbCancel
            sbCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            sbCancel.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            sbCancel.Appearance.Options.UseFont = true;
            sbCancel.DialogResult = DialogResult.Cancel;
            sbCancel.Location = new Point(553, 12);
            sbCancel.Name = "sbCancel";
            sbCancel.Size = new Size(79, 26);
            sbCancel.Text = "取消";
            // panelControl1
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Controls.Add(splitter1);
            panelControl1.Controls.Add(sbOk);
            panelControl1.Controls.Add(sbCancel);
            panelControl1.Dock = DockStyle.Bottom;
            panelControl1.Location = new Point(0, 179);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(644, 50);
            // splitter1
            splitter1.BackColor = Color.FromArgb(194, 196, 203);
            splitter1.BorderStyle = BorderStyle.Fixed3D;
            splitter1.Dock = DockStyle.Top;
            splitter1.Name = "splitter1";
            splitter1.Size = new Size(644, 1);
            splitter1.TabStop = false;
            // gcControl
            gcControl.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gcControl.Location = new Point(12, 12);
            gcControl.Name = "gcControl";
            gcControl.Size = new Size(620, 155);
            gcControl.Text = "控制属性";
            ceDirectoryQuery = NewCheck("ceDirectoryQuery", "过滤目录查询请求", 12, 25, 190, false);
            ceChildInherit = NewCheck("ceChildInherit", "允许子进程继承权限", 12, 50, 190, false);
            ceParentInherit = NewCheck("ceParentInherit", "允许继承父进程权限", 12, 75, 190, false);
            ceChildClose = NewCheck("ceChildClose", "退出时强制结束子进程", 212, 25, 190, false);
            ceChildRemove = NewCheck("ceChildRemove", "退出时移除子进程授权", 212, 50, 190, false);
            ceParentVerify = NewCheck("ceParentVerify", "验证父进程", 12, 100, 190, true);
            ceExplorer = NewCheck("ceExplorer", "允许Explorer", 212, 100, 190, true);
            ceSvchost = NewCheck("ceSvchost", "允许Svchost(COM调用)", 412, 100, 200, true);
            ceTrigger = NewCheck("ceTrigger", "条件触发强制加密", 12, 125, 190, true);
            ceGlobal = NewCheck("ceGlobal", "全局路径", 212, 125, 95, true);
            ceProcessDir = NewCheck("ceProcessDir", "进程路径", 312, 125, 95, true);
            ceOpenFile = NewCheck("ceOpenFile", "打开加密文件", 412, 125, 200, true);
            // DLPRuleSettingForm
            AcceptButton = sbOk;
            AutoScaleMode = AutoScaleMode.None;
            CancelButton = sbCancel;
            ClientSize = new Size(644, 229);
            Controls.Add(gcControl);
            Controls.Add(panelControl1);
            FormBorderEffect = FormBorderEffect.Shadow;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DLPRuleSettingForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "规则设置";
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)gcControl).EndInit();
            gcControl.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
