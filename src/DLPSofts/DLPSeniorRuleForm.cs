/*
 * Edits one AppRuleData rule in a dialog. The constructor fills the prefix lists used to check
 * filter lines, stores the rule's id in teProcess.Tag, registers the required-process rule and,
 * when editing, loads the existing rule into the controls. Check boxes are tied together in two
 * groups: parent-verify with Explorer and Svchost, and trigger with global path, process path and
 * open-file. The SHA256 list lives in _sha256 and is edited through Sha256Form. Save validates the
 * input, packs lists into semicolon-terminated strings and the check boxes into XML, then hands
 * the rule to RulesEvent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using NSEC.Core.Models.DLP;
using NSEC.Core.Util;

namespace NSEC.OneDLP.Views.DLPSofts
{
    public partial class DLPSeniorRuleForm : XtraForm
    {
        /// <summary>
        /// True - 添加
        /// </summary>
        private readonly bool _isNew;
        /// <summary>
        /// SHA256 entries for the rule. This list is replaced by InitDetails and by the Sha256Form
        /// callback, and it may hold blank items, for example the one left after a trailing ";".
        /// Validation and save skip those blanks.
        /// </summary>
        private List<string> _sha256 = new List<string>();

        /// <summary>
        ///     L1过滤器
        /// </summary>
        private readonly List<string> _kernelList = new List<string>();

        /// <summary>
        ///     L2过滤器
        /// </summary>
        private readonly List<string> _appList = new List<string>();

        public delegate void RulesEventHandler(AppRuleData arg);

        /// <summary>
        /// Raised only from sbSave_Click, after validation passes and only when a handler is
        /// attached.
        /// </summary>
        public event RulesEventHandler RulesEvent;

        public DLPSeniorRuleForm(AppRuleData detail)
        {
            InitializeComponent();
            GetKernals();
            GetApplication();
            // A null detail means add mode. The Tag holds a fresh Guid string or the existing
            // rule's Guid, and sbSave_Click reads it back, so an edit keeps the original id.
            _isNew = detail == null;
            teProcess.Tag = detail == null ? Guid.NewGuid().ToString() : detail.Guid;
            SetValidationRule();

            if (!_isNew) InitDetails(detail);
        }

        /// <summary>
        /// Allowed first characters for kernel filter lines. For example "+x" passes
        /// CheckValidationRule and "x" fails.
        /// </summary>
        private void GetKernals()
        {
            _kernelList.Add("-");
            _kernelList.Add("+");
            _kernelList.Add("~");
            _kernelList.Add(">");
        }

        /// <summary>
        /// Allowed first characters for application filter lines, checked the same way as the
        /// kernel prefixes.
        /// </summary>
        private void GetApplication()
        {
            _appList.Add("!");
            _appList.Add("&");
            _appList.Add("@");
            _appList.Add("#");
            _appList.Add("$");
            _appList.Add("%");
            _appList.Add("^");
            _appList.Add("=");
            _appList.Add("{");
            _appList.Add("_");
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitDetails(AppRuleData data)
        {
            teProcess.Text = data.Process;
            teDes.Text = data.Des;
            // When the value is 1, this assignment fires rgType_SelectedIndexChanged, which shows
            // the SHA256 link.
            rgType.SelectedIndex = data.ValidationType;
            // Split keeps empty parts, so "a;b;" gives a, b and a blank entry.
            _sha256 = data.Sha256Official.Split(';').ToList();

            var control = DLPType.GetControlAttributes(data.ControlAttributes);
            // Each assignment fires the linked CheckedChanged handlers, which can change or
            // re-enable boxes set earlier. The final state therefore follows the linking rules,
            // and the order of these lines matters.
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

            // A stored "x;y;" leaves a trailing empty line in the memo. Empty lines are ignored by
            // validation and save.
            meKernel.Lines = data.L1Ctrl.Split(';').ToArray();
            meApplication.Lines = data.L2Ctrl.Split(';').ToArray();
        }

        private void SetValidationRule()
        {
            var conditionValidationRule = new ConditionValidationRule
            {
                ConditionOperator = ConditionOperator.IsNotBlank,
                ErrorType = ErrorType.Information,
                ErrorText = "进程名不能为空！"
            };
            dxvpMsg.SetValidationRule(teProcess, conditionValidationRule);
        }

        /// <summary>
        /// Shared by teProcess and teDes. An empty box is validated, which shows an error only
        /// where a rule is registered, so only for teProcess. Any other text clears the box's
        /// error.
        /// </summary>
        private void Control_Validate(object sender, EventArgs e)
        {
            var control = sender as Control;
            if (control == null) return;
            if (string.IsNullOrEmpty(control.Text))
            {
                dxvpMsg.Validate(control);
                return;
            }

            dxvpMsg.RemoveControlError(control);
        }

        private void rgType_SelectedIndexChanged(object sender, EventArgs e)
        {
            hleType.Visible = rgType.SelectedIndex == 1;
        }

        /// <summary>
        /// Checking parent-verify also checks Explorer and enables both child boxes. Unchecking it
        /// clears and disables both.
        /// </summary>
        private void ceParentVerify_CheckedChanged(object sender, EventArgs e)
        {
            if (ceParentVerify.Checked)
            {
                ceExplorer.Checked = ceExplorer.Enabled = ceSvchost.Enabled = true;
            }
            else
            {
                ceExplorer.Checked = ceSvchost.Checked = false;
                ceExplorer.Enabled = ceSvchost.Enabled = false;
            }
        }

        /// <summary>
        /// Shared by Explorer and Svchost: parent-verify stays checked while either is checked.
        /// Unchecking the last one unchecks parent-verify, disables both boxes and moves focus to
        /// parent-verify.
        /// </summary>
        private void ceExplorer_CheckedChanged(object sender, EventArgs e)
        {
            ceParentVerify.Checked = ceExplorer.Checked || ceSvchost.Checked;
            ceExplorer.Enabled = ceSvchost.Enabled = ceParentVerify.Checked;
            if (!ceParentVerify.Checked) ceParentVerify.Focus();
        }

        /// <summary>
        /// Same pairing as parent-verify: turning the trigger on checks global path and enables the
        /// three path boxes, and turning it off clears and disables them.
        /// </summary>
        private void ceTrigger_CheckedChanged(object sender, EventArgs e)
        {
            if (ceTrigger.Checked)
            {
                ceGlobal.Checked = true;
                ceGlobal.Enabled = ceProcessDir.Enabled = ceOpenFile.Enabled = true;
            }
            else
            {
                ceGlobal.Checked = ceProcessDir.Checked = ceOpenFile.Checked = false;
                ceGlobal.Enabled = ceProcessDir.Enabled = ceOpenFile.Enabled = false;
            }
        }

        /// <summary>
        /// Shared by the three path boxes. The trigger stays checked only while at least one of
        /// them is checked.
        /// </summary>
        private void ceGlobal_CheckedChanged(object sender, EventArgs e)
        {
            ceTrigger.Checked = ceGlobal.Checked || ceProcessDir.Checked || ceOpenFile.Checked;
            ceGlobal.Enabled = ceProcessDir.Enabled = ceOpenFile.Enabled = ceTrigger.Checked;
            if (!ceTrigger.Checked) ceTrigger.Focus();
        }

        private void hleType_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // Opens the dialog modally with the current list. GetSha256 receives the edited list
            // while the dialog is open, and the dialog is disposed once ShowDialog returns.
            var sha256Form = new Sha256Form(_sha256);
            sha256Form.Sha256Event += GetSha256;
            sha256Form.ShowDialog();
            sha256Form.Dispose();
        }

        private void GetSha256(List<string> datas)
        {
            _sha256 = datas;
        }
        /// <summary>
        /// 检查必填项
        /// </summary>
        private bool CheckValidationRule()
        {
            if (string.IsNullOrWhiteSpace(teProcess.Text))
            {
                teProcess.Focus();
                // Validating with no argument runs every registered rule, which here is only the
                // process-name rule.
                dxvpMsg.Validate();
                return false;
            }

            if (rgType.SelectedIndex == 1)
            {
                // SHA256 mode needs at least one non-blank entry. When none exists, the link is
                // flashed instead of showing a message box.
                if (_sha256.Count(s => !string.IsNullOrEmpty(s)) <= 0)
                {
                    hleType.LinkTick();
                    return false;
                }
            }

            // Kernel lines are optional, but every non-empty line must start with a prefix from
            // _kernelList. A line of spaces fails because its first character is a space.
            if (
                meKernel.Lines.Where(s => !string.IsNullOrEmpty(s))
                    .Any(s => !_kernelList.Contains(s.Substring(0, 1))))
            {
                XtraMessageBox.Show("请填写有效的一级过滤", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            // Unlike the kernel memo, the application memo may not be empty.
            if (string.IsNullOrEmpty(meApplication.Text))
            {
                XtraMessageBox.Show(string.Format("{0}参数不能为空！", lcApp.Text), "提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return false;
            }

            if (
                meApplication.Lines.Where(s => !string.IsNullOrEmpty(s))
                    .Any(s => !_appList.Contains(s.Substring(0, 1))))
            {
                XtraMessageBox.Show("请填写有效的二级过滤", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            return true;
        }

        private void sbSave_Click(object sender, EventArgs e)
        {
            if (!CheckValidationRule())
            {
                // sbSave has DialogResult OK, so resetting it here keeps the dialog open after
                // failed validation.
                DialogResult = DialogResult.None;
                return;
            }
            var arg = new AppRuleData
            {
                Guid = teProcess.Tag.ToString(),
                Process = teProcess.Text.Trim(),
                Des = teDes.Text.Trim(),
                ValidationType = rgType.SelectedIndex
            };
            var sha256 = string.Empty;
            // In non-verify mode Sha256Official is saved as an empty string even if a list exists.
            // In verify mode a list of a, a blank and b becomes "a;b;", and _sha256 itself is
            // compacted to match.
            if (rgType.SelectedIndex == 1)
            {
                _sha256 = _sha256.Where(s => !string.IsNullOrEmpty(s)).ToList();
                sha256 = _sha256.Aggregate(sha256, (current, s) => current + string.Format("{0};", s));
            }
            arg.Sha256Official = sha256;

            var kernelStrings = meKernel.Lines.Where(s => !string.IsNullOrEmpty(s)).ToArray();
            var appStrings = meApplication.Lines.Where(s => !string.IsNullOrEmpty(s)).ToArray();

            // Each non-empty line is appended with a trailing ";". For example, lines "+x", "",
            // "~y" become "+x;~y;".
            foreach (var s in kernelStrings)
                arg.L1Ctrl += string.Format("{0};", s);
            foreach (var s in appStrings)
                arg.L2Ctrl += string.Format("{0};", s);

            // Through the designer's ValueChecked and ValueUnchecked settings, a box checked or
            // unchecked in the UI reads "1" or "0".
            var control = new ControlAttributes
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
            };
            // Serialises the attributes to the same form that DLPType.GetControlAttributes reads
            // back in InitDetails.
            arg.ControlAttributes = DLPType.CreateXml(control);

            if (RulesEvent != null)
            {
                // Operation is set only when a handler is attached: Create in add mode and Edit
                // otherwise.
                arg.Operation = _isNew ? RuleOperation.Create : RuleOperation.Edit;
                RulesEvent(arg);
            }
        }
    }
}
