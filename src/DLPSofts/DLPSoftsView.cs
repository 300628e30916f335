/*
 * Shows a dialog that creates or edits one authorized-software rule and saves it as a
 * SoftRuleData. The constructor fills the type list and validation rules, then either loads an
 * existing rule or sets up a new one with a fresh Guid and a default icon. Controls hold working
 * state in their Tag: teName holds the Guid, sbIcon the icon (byte[] or Icon), and sbSuffix the
 * suffix list. Child rule forms report changes through RuleEvent, which updates the grid's bound
 * list _subApps. On OK the rule is inserted, and app rules that were loaded but later removed are
 * deleted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using NSEC.Core;
using NSEC.Core.Models.DLP;
using NSEC.Core.Models.Operations;
using NSEC.Core.Util;
using NSEC.OneDLP.Properties;
using DevExpress.XtraEditors.DXErrorProvider;

namespace NSEC.OneDLP.Views.DLPSofts
{
    public partial class DLPSoftsView : XtraForm
    {
        /// <summary>
        /// Set only when an existing rule has ReadOnly permission; it stays false for a new rule.
        /// </summary>
        private readonly bool _isReadonly;
        private readonly bool _isNew;

        #region 构造

        /// <summary>
        /// detail为空时新增，否则修改
        /// </summary>
        /// <param name="detail"></param>
        public DLPSoftsView(SoftRuleData detail)
        {
            InitializeComponent();
            SetValidationRule();
            InitTypes();
            // Binds the empty list first; when editing, InitViews replaces _subApps and binds the
            // grid again.
            gcDetails.DataSource = _subApps;
            _isNew = detail == null;
            // The rule's Guid is kept in teName.Tag so sbOK_Click can reuse it; a new rule gets a
            // newly generated Guid.
            teName.Tag = detail == null ? Guid.NewGuid().ToString() : detail.Guid;
            if (detail != null) {
                _isReadonly = detail.Permission == RulePermission.ReadOnly;
            }
            // The suffix list travels in sbSuffix.Tag, goes to CryptSuffixForm and is saved as
            // CryptSuffix; a new rule starts with an empty list.
            sbSuffix.Tag = detail == null ? new List<string>() : detail.CryptSuffix;
            if (!_isNew)
            {
                InitViews(detail);
            }
            else
            {
                sbIcon.Image = RemoteFile.FromByteToBitmap(RemoteFile.ToByte(Resources.Project_16x16));
                // The Tag holds the resource object itself, while the button image is a bitmap
                // built from its bytes.
                sbIcon.Tag = Resources.Project_16x16;
            }
        }

        #endregion

        #region 初始化页面

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="data"></param>
        private void InitViews(SoftRuleData data)
        {
            teName.Text = data.Name;
            cbeType.Text = data.Type;
            teDes.Text = data.Des;
            sbIcon.Image = RemoteFile.FromByteToBitmap(Convert.FromBase64String(data.Icon16));
            // The Tag holds the decoded bytes, which sbOK_Click accepts as a byte[] and saves
            // unchanged.
            sbIcon.Tag = Convert.FromBase64String(data.Icon16);
            teVersion.Text = data.Version;
            _subApps = data.Apps;
            // A snapshot of the Guids loaded at open time; after saving, any Guid missing from the
            // grid is deleted.
            _loadedApps = _subApps.Select(s => s.Guid).ToList();
            gcDetails.DataSource = _subApps;
            //只读权限设置
            if(_isReadonly){
                teName.ReadOnly = true;
                // Handlers are unsubscribed rather than disabled, so clicking the icon or
                // double-clicking a row does nothing.
                sbIcon.Click -= sbIcon_Click;
                gvDetails.DoubleClick -= gvDetails_DoubleClick;
                cbeType.ReadOnly = true;
                teDes.ReadOnly = true;
                sbAdd.Visible = false;
                sbDelete.Visible = false;
                sbSuffix.Visible = false;
                teVersion.ReadOnly = true;
            }
        }
        #endregion

        #region 验证第三方类型

        /// <summary>
        /// 进行验证设置
        /// </summary>
        private void SetValidationRule()
        {
            var ruleRequired = new ConditionValidationRule
            {
                ConditionOperator = ConditionOperator.IsNotBlank,
                ErrorType = ErrorType.Information,
                ErrorText = "特征类型不能为空！"
            };
            dxvpMsg.SetValidationRule(cbeType, ruleRequired);

            // Each control gets its own rule object with the same operator and error type; only
            // the message text changes.
            ruleRequired = new ConditionValidationRule { ConditionOperator = ruleRequired.ConditionOperator, ErrorType = ruleRequired.ErrorType, ErrorText = "特征名称不能为空！" };
            dxvpMsg.SetValidationRule(teName, ruleRequired);

            ruleRequired = new ConditionValidationRule { ConditionOperator = ruleRequired.ConditionOperator, ErrorType = ruleRequired.ErrorType, ErrorText = "版本号不能为空！" };
            dxvpMsg.SetValidationRule(teVersion, ruleRequired);
        }

        /// <summary>
        /// 授权软件初始类型
        /// </summary>
        private void InitTypes()
        {
            DataTable dt = DLPType.GetTypes();
            foreach (DataRow dr in dt.Rows)
            {
                // Each row's "type" column becomes one item in the type combo box.
                cbeType.Properties.Items.Add(dr["type"]);
            }
        }
        #endregion

        #region 验证事件

        private void Control_Validate(object sender, EventArgs e)
        {//简单验证
            var control = sender as Control;
            if (control == null)
            {
                return;
            }
            if (string.IsNullOrEmpty(control.Text))
            {
                // Runs on Validated: empty text runs this control's rule to show its message, and
                // non-empty text clears any message still shown.
                dxvpMsg.Validate(control);
            }
            else
            {
                dxvpMsg.RemoveControlError(control);
            }
        }

        #endregion

        #region 图片上传

        private void sbIcon_Click(object sender, EventArgs e)
        {
            var fileDialog = new OpenFileDialog
            {
                Multiselect = true,
                Title = "请选择可执行文件",
                Filter = "所有文件(*.exe)|*.exe"
            };
            if (fileDialog.ShowDialog() != DialogResult.OK) return;
            Icon icon = RemoteFile.GetIcon(fileDialog.FileName, false);
            if (icon == null) return;
            // FileName gives the first selected file; the Icon object is kept in Tag and turned
            // into bytes only when saving.
            sbIcon.Image = RemoteFile.FromByteToBitmap(RemoteFile.ToByte(icon));
            sbIcon.Tag = icon;
        }

        #endregion

        #region 操作RULE编辑

        private void gvDetails_DoubleClick(object sender, EventArgs e)
        {
            if (gvDetails.FocusedRowHandle >= 0)
            {
                var data = gvDetails.GetFocusedRow() as AppRuleData;
                if (data != null)
                {
                    // The editor reports back through RuleEvent, which updates _subApps before
                    // ShowDialog returns.
                    var dlpSeniorRuleForm = new DLPSeniorRuleForm(data);
                    dlpSeniorRuleForm.RulesEvent += RuleEvent;
                    dlpSeniorRuleForm.ShowDialog();
                    dlpSeniorRuleForm.Dispose();
                }
            }
        }

        private void RuleEvent(AppRuleData obj)
        {
            // Operations other than Create and Edit change nothing but still refresh the grid.
            if (obj.Operation == RuleOperation.Create)
            {
                _subApps.Add(obj);
            }
            else if (obj.Operation == RuleOperation.Edit)
            {
                // There is no break, so every entry with the matching Guid is replaced.
                for (int i = 0; i < _subApps.Count; i++)
                {
                    if (_subApps[i].Guid.Equals(obj.Guid))
                    {
                        _subApps[i] = obj;
                    }
                }
            }
            gcDetails.RefreshDataSource();
        }

        private void sbAdd_Click(object sender, EventArgs e)
        {
            var dlpSeniorRuleForm = new DLPSeniorRuleForm(null);
            dlpSeniorRuleForm.RulesEvent += RuleEvent;
            dlpSeniorRuleForm.ShowDialog();
            dlpSeniorRuleForm.Dispose();
        }

        private void sbDelete_Click(object sender, EventArgs e)
        {
            if (gvDetails.FocusedRowHandle >= 0)
            {
                var data = gvDetails.GetFocusedRow() as AppRuleData;
                if (data == null)
                {
                    return;
                }
                // Removes only the first entry whose Guid matches the focused row.
                for (int i = 0; i < _subApps.Count; i++)
                {
                    if (_subApps[i].Guid.Equals(data.Guid))
                    {
                        _subApps.RemoveAt(i);
                        break;
                    }
                }
                gcDetails.RefreshDataSource();
            }
        }
        #endregion

        #region 加密后缀

        private void sbSuffix_Click(object sender, EventArgs e)
        {
            var view=new CryptSuffixForm(sbSuffix.Tag as List<string>);
            view.SuffixEvent+=Suffix_Event;
            view.ShowDialog();
            view.Dispose();
        }

        private void Suffix_Event(List<string> suffixs)
        {
            // Replaces the whole list with what the suffix form reports.
            sbSuffix.Tag = suffixs;
        }

        #endregion
        #region 操作规则编辑

        private void gvDetails_RowClick(object sender, RowClickEventArgs e)
        {
            // Only a right-click on a real data row opens the context menu.
            if (gvDetails.FocusedRowHandle >= 0 && e.Button == MouseButtons.Right)
            {
                if (e.RowHandle >= 0)
                {
                    pmRightClick.ShowPopup(Cursor.Position);
                }
            }
        }

        private void bbiSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {//操作规则编辑设置
            if (gvDetails.FocusedRowHandle >= 0)
            {
                var data = gvDetails.GetFocusedRow() as AppRuleData;
                if (data != null)
                {
                    // Like the double-click editor, this form reports changes through RuleEvent.
                    var dlpRuleSettingForm = new DLPRuleSettingForm(data);
                    dlpRuleSettingForm.RulesEvent += RuleEvent;
                    dlpRuleSettingForm.ShowDialog();
                    dlpRuleSettingForm.Dispose();
                }
            }
        }
        #endregion
        #region 初始化节点
        /// <summary>
        /// The list bound to gcDetails; RuleEvent and sbDelete_Click change it in place and then
        /// refresh the grid.
        /// </summary>
        private List<AppRuleData> _subApps= new List<AppRuleData>();
        private List<string> _loadedApps= new List<string>();
        #endregion


        #region 保存设置

        private void sbOK_Click(object sender, EventArgs e)
        {
            //消息提示
            if (string.IsNullOrEmpty(cbeType.Text))
            {
                cbeType.Focus();
                dxvpMsg.Validate();
                // sbOK has DialogResult.OK, so without setting None the form would close even
                // though a required field is empty. The checks run in order type, name, version,
                // and the first empty one gets focus.
                DialogResult = DialogResult.None;
                return;
            }
            //消息提示
            if (string.IsNullOrEmpty(teName.Text))
            {
                teName.Focus();
                dxvpMsg.Validate();
                DialogResult = DialogResult.None;
                return;
            }
            //消息提示
            if (string.IsNullOrEmpty(teVersion.Text))
            {
                teVersion.Focus();
                dxvpMsg.Validate();
                DialogResult = DialogResult.None;
                return;
            }
            //消息提示
            bool iconIsValid = sbIcon.Tag != null;
            byte[] resource = null;
            Icon icon = null;
            // Tag may hold a byte[] (loaded rule) or an Icon (picked file); any other type counts
            // as no icon.
            if (iconIsValid)
            {
                resource = sbIcon.Tag as byte[];
                icon = sbIcon.Tag as Icon;
                if (icon == null && resource == null)
                {
                    iconIsValid = false;
                }
            }
            if (!iconIsValid)
            {
                XtraMessageBox.Show("请选择进程相关图标！", "提示", MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                DialogResult = DialogResult.None;
                return;
            }
            //创建对象
            var iconBytes = resource ?? RemoteFile.ToByte(icon);
            var apps = new List<string>();
            var dataSource = gvDetails.DataSource as List<AppRuleData>;
            // The grid's DataSource is _subApps, so SubApps lists the Guids of the rows shown now.
            if (dataSource != null) apps = dataSource.Select(s => s.Guid).ToList();
            var data = new SoftRuleData
            {
                Guid = teName.Tag.ToString(),
                Name = teName.Text.Trim(),
                Type = cbeType.Text.Trim(),
                Des = teDes.Text.Trim(),
                SubApps = apps,
                Icon16 = Convert.ToBase64String(iconBytes),
                Official = (int)AppProfile.ActivationState.DESLevel,
                Version =teVersion.Text,
                Apps=_subApps,
                CryptSuffix=sbSuffix.Tag as List<string>
            };
            // Deletion runs only after a successful insert. Example: loaded [A,B,C], grid now
            // [A,C,D], so [B] is deleted.
            if (DLPType.InsertSoftsRule(new List<SoftRuleData> { data }) > 0)
            {//删除无效Guid
                if (dataSource != null)
                {
                    var newApps = dataSource.Select(s => s.Guid).ToList();
                    var removedApps = _loadedApps.Except(newApps).ToList();
                    if (removedApps.Count > 0)
                    {
                        DLPType.DeleteAppRule(removedApps);
                    }
                }
            }
            // Runs whether or not the insert succeeded.
            DLPType.AppNotify();
        }

        #endregion
    }
}
