/*
 * Loads the encryption settings row for ConfigId from the policy store, turns its additional text
 * into a DlpSettingData, and copies those values into the designer's controls. On OK the controls
 * are read back into the same object, serialized, and written only when the text differs from what
 * was loaded; after a successful write every pooled computer is notified. _settingData is shared
 * by load, the global-path dialog and save. The two Init helpers tie each spin edit's enabled
 * state and value to its checkbox, both after loading and on every checkbox change.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.ViewInfo;
using NSEC.Controls;
using NSEC.Core;
using NSEC.Core.Common;
using NSEC.Core.Models.Common;
using NSEC.Core.Models.DLP;
using NSEC.Core.Models.Operations;
using NSEC.Core.PO;
using NSEC.Core.Services;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Forms = System.Windows.Forms;

namespace NSEC.OneDLP.Views.DLPSetting
{
    public partial class DLPSettingForm : BaseForm
    {

        /// <summary>
        /// 安全配置Id
        /// </summary>
        const int ConfigId = 1003; //加密配置
        /// <summary>
        /// 数据库数据
        /// </summary>
        private string _additional = string.Empty;

        /// <summary>
        /// Starts as an empty object so saving still works when no stored row exists; load replaces
        /// it, and GlobalPathForm edits it by reference.
        /// </summary>
        private DlpSettingData _settingData = new DlpSettingData();

        public DLPSettingForm(DLPSettingOpenMode mode = DLPSettingOpenMode.Default)
        {
            InitializeComponent();
            // ProcessOpen swaps the designer's default tab (tNormal) for the approval-process tab.
            if (mode == DLPSettingOpenMode.ProcessOpen)
            {
                this.bvcSetting.SelectedTab = this.tProcess;
            }
        }
        /// <summary>
        /// 窗口加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DLPSettingForm_Load(object sender, System.EventArgs e)
        {
            // Only the first row is read. With no row or empty additional text, the controls keep
            // their designer defaults of "0" and _additional stays empty, which later makes save
            // insert instead of update.
            DataTable dt = CommonMonitorPolicyData.GetPolicy2Datas(ConfigId);
            if (dt != null && dt.Rows.Count > 0)
            {
                _additional = dt.Rows[0]["additional"].ToString();
                if (!string.IsNullOrEmpty(_additional))
                {
                    _settingData = DlpSetting.GetConfigInfos(_additional);
                    //短期离线移脱与离线时长 
                    this.seDisasterTime.Text = _settingData.shotoff;

                    //显示设置
                    //隐藏加密图标
                    this.ceDlpIcon.EditValue = _settingData.dlpicon;
                    //隐藏终端图标
                    this.ceTerminalIcon.EditValue = _settingData.ticon;
                    //隐藏安全属性
                    this.ceSecurity.EditValue = _settingData.security;

                    //安全密码设置
                    //必须设置安全密码
                    this.cePwdNeeded.EditValue = _settingData.pwdNecessary;
                    //密码必须符合复杂性要求
                    this.cePwdComplexity.EditValue = _settingData.pwdComplexity;
                    //允许客户端自行设置安全密码
                    this.cePwdSetting.EditValue = _settingData.pwdSelf;
                    //密码最长使用期限
                    this.cePwdDeadline.EditValue = _settingData.pwdDeadline =="0"? "0": "1";
                    //密码最大使用期限
                    this.sePwdDeadline.Text = _settingData.pwdDeadline;
                    //锁定设置 
                    this.cePwdVerification.EditValue = (_settingData.pwdTime == "0" && _settingData.pwdCount == "0" && _settingData.pwdLock == "0" && _settingData.pwdAlarm == "0") ? "0" : "1";

                    // The verification checkbox set just above is derived rather than stored: it
                    // is checked when any of these four values is not "0", so saving all zeros
                    // reads back as unchecked.
                    this.seTimeLimit.Text = _settingData.pwdTime;
                    this.seCountLimit.Text = _settingData.pwdCount;
                    this.seLockTime.Text = _settingData.pwdLock;
                    this.cePwdAlarm.EditValue = _settingData.pwdAlarm;
                }
            }
            // Called explicitly so the dependent editors start enabled or disabled to match the
            // loaded checkboxes, including when nothing was loaded.
            InitPwdVerification();
            InitPwdDeadline();
        }
       /// <summary>
       /// 是否启用密码输入锁定功能
       /// </summary>
        private void InitPwdVerification() {
            if (this.cePwdVerification.Checked)
            {
                this.seTimeLimit.Enabled = this.seLockTime.Enabled = this.seCountLimit.Enabled = this.cePwdAlarm.Enabled = true;
            }
            else {
                this.seTimeLimit.Enabled = this.seLockTime.Enabled = this.seCountLimit.Enabled = this.cePwdAlarm.Enabled = false;
                // Zeroing on disable means the next save writes 0 for all four values, which load
                // then turns back into an unchecked box.
                this.seTimeLimit.EditValue = this.seCountLimit.EditValue = this.seLockTime.EditValue = 0;
                this.cePwdAlarm.EditValue = "0";
            }
        }

        private void cePwdVerification_CheckedChanged(object sender, EventArgs e)
        {
            InitPwdVerification();
        }
        /// <summary>
        /// 是否启用密码期限限制
        /// </summary>
        private void InitPwdDeadline()
        {
          if (this.cePwdDeadline.Checked)
            {
                this.sePwdDeadline.Enabled  = true;
            }
            else
            {
                this.sePwdDeadline.Enabled = false;
                // A zero deadline is what load reads back as an unchecked deadline box.
                this.sePwdDeadline.EditValue = 0;
            }
        }

        private void cePwdDeadline_CheckedChanged(object sender, EventArgs e)
        {
            InitPwdDeadline();
        }

        private void SpinEdit_KeyPress(object sender, Forms.KeyPressEventArgs e)
        {
            var spinEdit = sender as SpinEdit;
            if (spinEdit == null)
            {
                return;
            }
            // With backspace, or with all text selected so the key replaces it, the max check
            // below does not apply and the key passes through.
            if (e.KeyChar == (char)Keys.Back || spinEdit.SelectionLength == spinEdit.Text.Length)
            {
                e.Handled = false;
                return;
            }
            if (e.KeyChar == '-')
            {
                e.Handled = true;
                return;
            }
            // Predicts the value after appending the key's digit, e.g. text "50" plus '1' gives
            // 501; against seTimeLimit's max of 500, the text becomes "500" and the key is
            // dropped. With seCountLimit (max 30), "3" plus '5' gives 35, which becomes "30".
            var typedValue = (string.IsNullOrEmpty(spinEdit.Text) ? 0 : Convert.ToInt32(spinEdit.Text)) * 10 + (e.KeyChar - '0');
            if (typedValue > spinEdit.Properties.MaxValue) {
                spinEdit.Text = spinEdit.Properties.MaxValue.ToString(CultureInfo.InvariantCulture);
                e.Handled = true;
            }
        }

        private void hleGlobalPath_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // Passing _settingData by ref lets the dialog's changes be included when OK serializes
            // it.
            GlobalPathForm globalPath = new GlobalPathForm(ref _settingData);
            globalPath.ShowDialog();
            globalPath.Dispose();
        }

        /// <summary>
        /// 按钮事件确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbOK_Click(object sender, System.EventArgs e)
        {
            _settingData.shotoff = this.seDisasterTime.EditValue.ToString();

            _settingData.dlpicon = this.ceDlpIcon.EditValue.ToString();
            _settingData.ticon = this.ceTerminalIcon.EditValue.ToString();
            _settingData.security = this.ceSecurity.EditValue.ToString();

            _settingData.pwdNecessary = this.cePwdNeeded.EditValue.ToString();
            _settingData.pwdComplexity = this.cePwdComplexity.EditValue.ToString();
            _settingData.pwdSelf = this.cePwdSetting.EditValue.ToString();
            _settingData.pwdDeadline = this.sePwdDeadline.EditValue.ToString();
            _settingData.pwdTime = this.seTimeLimit.Text;
            _settingData.pwdCount = this.seCountLimit.Text;
            _settingData.pwdLock = this.seLockTime.Text;
            _settingData.pwdAlarm = this.cePwdAlarm.EditValue.ToString();

            // Comparing with the text read at load skips both the write and the client
            // notification when nothing changed.
            var settingData = DlpSetting.CreateXml(_settingData);
            //只有2次保存不一样才做保存处理
            if (!_additional.Equals(settingData))
            {
                int state = string.IsNullOrEmpty(settingData) ? 0 : 1;
                var policy2data = new Policy2Datas() { PolicyId = ConfigId, State = state, Additional = settingData, Uid = "*" };
                // Insert when load found no text, otherwise update; both go to the same ConfigId
                // row with Uid "*".
                int result = string.IsNullOrEmpty(_additional) ? CommonMonitorPolicyData.Policy2_Insert(policy2data) :
                                                                 CommonMonitorPolicyData.Policy2_Update(policy2data);
                //入库成功后向所有终端下发命令。
                if (result > 0)
                {
                    // Notification code 1 is sent to the uid of every computer in the pool, only
                    // after the store reports a positive result.
                    List<string> clientList = ComputerPool.GetInstance().GetAllComputers().Select(computer => computer.uid).ToList();
                    ClientNotify.PushClientNotify(1, clientList);
                }
            }
            // The form closes whether or not anything was saved or the write succeeded.
            this.Close();
        }
    }
}
