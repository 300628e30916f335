/*
 * A dialog that creates or edits one process encryption rule. It fills its controls from a
 * SoftRuleData when given one, lets the user pick an icon, a validation mode and SHA-256 values,
 * and on save builds a SoftRuleData holding a single AppRuleData, then notifies the application if
 * the insert reports success. The two memo boxes hold one entry per line. On save each line gets a
 * prefix ('-' for kernel, '!' for application), is closed with ';', and a catch-all entry follows;
 * InitDetails reverses this when loading. _guid, _subGuid and _sha256 carry state from loading
 * through to saving.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NSEC.Controls;
using NSEC.Core;
using NSEC.Core.Models.DLP;
using NSEC.Core.Models.Operations;
using NSEC.Core.Util;

namespace NSEC.OneDLP.Views.DLPSofts
{
    /// <summary>
    ///     进程加密规则表单类。
    /// </summary>
    public class DLPNormlRuleForm : XtraForm
    {
        /// <summary>
        ///     添加与修改的标记。
        /// </summary>
        private readonly bool _isNew;

        private IContainer components;
        private SimpleButton sbSave;
        private SimpleButton sbCancel;
        private LabelControl lcType;
        private LabelControl lcName;
        private TextEdit teName;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxvpMsg;
        private LabelControl lcValidation_type;
        private RadioGroup rgType;
        private LabelControl lcKernel;
        private LabelControl lcApp;
        private ComboBoxEdit cbeType;
        private LabelControl labelControl6;
        private TextEdit teProcess;
        /// <summary>
        /// Shown only in SHA-256 mode; clicking it opens the dialog that edits _sha256.
        /// </summary>
        private SelfLink hleType;
        private SimpleButton sbIcon;
        private MemoEdit meApplication;
        /// <summary>
        /// One entry per line; empty lines are ignored on save, and a line that is exactly "*" is
        /// dropped because the catch-all entry is always appended.
        /// </summary>
        private MemoEdit meKernel;
        private PanelControl panelControl1;
        private Splitter splitter1;
        private LabelControl labelControl1;
        private TextEdit teDes;

        /// <summary>
        ///     sha256编码。
        /// </summary>
        private List<string> _sha256 = new List<string>();

        /// <summary>
        ///     进程特征文件列表
        /// </summary>
        private readonly List<string> _kernelList = new List<string>();

        /// <summary>
        ///     加密文件列表
        /// </summary>
        private readonly List<string> _appList = new List<string>();


        /// <summary>
        ///     进程规则Guid
        /// </summary>
        private string _guid = string.Empty;

        /// <summary>
        ///     进程子规则Guid
        /// </summary>
        private string _subGuid = Guid.NewGuid().ToString();

        /// <summary>
        ///     构造方法。
        /// </summary>
        /// <param name="detail">进程见相关数据。</param>
        public DLPNormlRuleForm(SoftRuleData detail)
        {
            // Controls must exist before InitTypes, SetValidationRule and InitDetails touch them.
            InitializeComponent();
            GetKernals();
            GetApplication();
            _isNew = detail == null;
            // A new rule gets a fresh Guid, while an edited one keeps its own, so the saved data
            // carries the same identifier as the loaded rule.
            _guid = detail == null ? Guid.NewGuid().ToString() : detail.Guid;
            InitTypes();
            SetValidationRule();

            if (!_isNew)
            {
                InitDetails(detail);
            }
            else
            {
                // Tag is the icon source that sbSave_Click reads; Image is only the on-screen
                // preview.
                sbIcon.Image =RemoteFile.FromByteToBitmap(RemoteFile.ToByte(Properties.Resources.Project_16x16));
                sbIcon.Tag = Properties.Resources.Project_16x16;
            }
        }

        /// <summary>
        ///     初始化进程特征内核。
        /// </summary>
        private void GetKernals()
        {
            // Kernel-box lines may not start with any of these characters, because
            // CheckValidationRule rejects them; '-' and '+' are the markers used in the stored
            // L1Ctrl string.
            _kernelList.Add("-");
            _kernelList.Add("+");
            _kernelList.Add("~");
            _kernelList.Add(">");
        }

        /// <summary>
        ///     初始化进程加密文件。
        /// </summary>
        private void GetApplication()
        {
            // Application-box lines may not start with any of these characters, because
            // CheckValidationRule rejects them; '!' and '@' are the markers used in the stored
            // L2Ctrl string.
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
        ///     显示规则细节。
        /// </summary>
        /// <param name="detail">进程规则数据对象实例。</param>
        private void InitDetails(SoftRuleData detail)
        {
            teName.Text = detail.Name;
            cbeType.Text = detail.Type;
            cbeType.Tag = detail.Guid;
            teDes.Text = detail.Des;
            // Icon16 is Base64 text; the decoded bytes go into Tag so that sbSave_Click can take
            // them as a byte[]. Invalid Base64 throws FormatException here.
            sbIcon.Image = RemoteFile.FromByteToBitmap(Convert.FromBase64String(detail.Icon16));
            sbIcon.Tag = Convert.FromBase64String(detail.Icon16);

            // Only the first AppRuleData is shown. Its Guid is kept in _subGuid so that saving
            // reuses it instead of the fresh one made at construction.
            if (detail.Apps.Count > 0)
            {
                AppRuleData app = detail.Apps[0];
                _subGuid = app.Guid;
                teProcess.Text = app.Process;
                // Setting the index raises SelectedIndexChanged, which shows or hides hleType.
                rgType.SelectedIndex = app.ValidationType;
                // Stored values end with ';', so the split leaves a trailing empty entry; empty
                // entries are filtered out later in CheckValidationRule and sbSave_Click.
                _sha256 = app.Sha256.Split(';').ToList();
                // Example: "-txt;-doc;+*;" splits to "-txt", "-doc", "+*", "". Trimming gives
                // "txt", "doc", "+*", "", and Remove drops "+*", leaving a trailing empty line in
                // the memo.
                List<string> kernelKey = app.L1Ctrl.Split(';').ToList();
                List<string> applicationKey = app.L2Ctrl.Split(';').ToList();

                for (int i = 0; i < kernelKey.Count; i++)
                {
                    // TrimStart removes every leading '-', not just the one marker added on save.
                    kernelKey[i] = kernelKey[i].TrimStart('-');
                }
                // List.Remove drops only the first "+*" entry.
                kernelKey.Remove("+*");

                for (int i = 0; i < applicationKey.Count; i++)
                {
                    // Same reversal for L2Ctrl, with the '!' prefix and the "@*" catch-all.
                    applicationKey[i] = applicationKey[i].TrimStart('!');
                }
                applicationKey.Remove("@*");

                meKernel.Lines = kernelKey.ToArray();
                meApplication.Lines = applicationKey.ToArray();
            }
        }

        /// <summary>
        ///     初始化类型下拉框数据源。
        /// </summary>
        private void InitTypes()
        {
            // Adds one combo item per row, using the row's "type" column.
            foreach (DataRow item in DLPType.GetTypes().Rows)
            {
                cbeType.Properties.Items.Add(item["type"]);
            }
        }

        /// <summary>
        ///     为相应控件设置验证规则。
        /// </summary>
        private void SetValidationRule()
        {
            // All three rules share the same operator and error type and differ only in their
            // message. Each control gets its own rule object, which copies the operator and error
            // type.
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule rule =
                new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            rule.ConditionOperator =
                DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            rule.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information;
            rule.ErrorText = "特征类型不能为空！";
            dxvpMsg.SetValidationRule(cbeType, rule);

            rule = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule { ConditionOperator = rule.ConditionOperator, ErrorType = rule.ErrorType, ErrorText = "特征名称不能为空！" };
            dxvpMsg.SetValidationRule(teName, rule);

            rule = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule { ConditionOperator = rule.ConditionOperator, ErrorType = rule.ErrorType, ErrorText = "进程名不能为空！" };
            dxvpMsg.SetValidationRule(teProcess, rule);
        }

        /// <summary>
        ///     验证控件。
        /// </summary>
        /// <param name="sender">发送者。</param>
        /// <param name="e">事件参数。</param>
        private void Control_Validate(object sender, EventArgs e)
        {
            // Wired to the Validated event of teName, cbeType, teProcess and teDes. Empty text
            // runs the provider's rule for that control, and non-empty text clears any error icon
            // already shown.
            var control = sender as Control;
            if (control == null)
            {
                return;
            }
            if (string.IsNullOrEmpty(control.Text))
            {
                dxvpMsg.Validate(control);
            }
            else
            {
                dxvpMsg.RemoveControlError(control);
            }
        }

        /// <summary>
        ///     radiogroup索引更改的响应方法。
        /// </summary>
        /// <param name="sender">发送者。</param>
        /// <param name="e">事件参数。</param>
        private void rgType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is the SHA-256 mode, the only mode that uses the hash list.
            hleType.Visible = rgType.SelectedIndex == 1;
        }

        /// <summary>
        ///     选择图标的响应方法。
        /// </summary>
        /// <param name="sender">发送者。</param>
        /// <param name="e">事件参数。</param>
        private void sbIcon_Click(object sender, EventArgs e)
        {
            // Multiselect is on, but only FileName, the first selected file, is used.
            var fileDialog = new OpenFileDialog
                             {
                                 Multiselect = true,
                                 Title = "请选择可执行文件",
                                 Filter = "所有文件(*.exe)|*.exe"
                             };

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // If the file yields no icon, nothing changes; if GetIcon throws, a message is
                    // shown and the previous icon stays.
                    Icon icon = RemoteFile.GetIcon(fileDialog.FileName, false);
                    if (icon != null)
                    {
                        sbIcon.Image =
                            RemoteFile.FromByteToBitmap(RemoteFile.ToByte(icon));
                        // Here Tag holds an Icon, not bytes; sbSave_Click accepts either.
                        sbIcon.Tag = icon;
                    }
                }
                catch
                {
                    XtraMessageBox.Show(@"请选择有效的图标文件。", @"提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        ///     打开链接代表的窗体。
        /// </summary>
        /// <param name="sender">发送者。</param>
        /// <param name="e">事件参数。</param>
        private void hleType_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // The current list goes in, and any result comes back through Sha256Event into
            // GetSha256. The form is disposed after its modal loop ends.
            var sha256Form = new Sha256Form(_sha256);
            sha256Form.Sha256Event += GetSha256;
            sha256Form.ShowDialog();
            sha256Form.Dispose();
        }

        /// <summary>
        ///     加载sha256。
        /// </summary>
        /// <param name="datas">返回的数据。</param>
        private void GetSha256(List<string> datas)
        {
            // Replaces the whole list reference rather than merging.
            _sha256 = datas;
        }

        /// <summary>
        ///     检查填写数据的有效性。
        /// </summary>
        /// <returns>数据有效返回ture否则返回false。</returns>
        private bool CheckValidationRule()
        {
            // Checks run in order and stop at the first failure, so the user sees one problem at a
            // time.
            if (string.IsNullOrEmpty(cbeType.Text))
            {
                cbeType.Focus();
                dxvpMsg.Validate();
                return false;
            }

            if (string.IsNullOrEmpty(teName.Text))
            {
                teName.Focus();
                dxvpMsg.Validate();
                return false;
            }

            // Whitespace-only text fails here, while the name and type checks above reject only
            // empty text.
            if (string.IsNullOrWhiteSpace(teProcess.Text))
            {
                teProcess.Focus();
                dxvpMsg.Validate();
                return false;
            }
            // SHA-256 mode needs at least one non-empty hash; the link is flashed to point the
            // user to it.
            if (rgType.SelectedIndex == 1 && _sha256.Count(s => !string.IsNullOrEmpty(s)) <= 0)
            {
                hleType.LinkTick();
                return false;
            }
            if (string.IsNullOrEmpty(meKernel.Text))
            {
                XtraMessageBox.Show(string.Format(@"{0}参数不能为空！", lcKernel.Text),
                    @"提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            // Rejects any non-empty line whose first character is reserved. Example: "-tmp" fails
            // because '-' is in _kernelList, while " tmp" passes because its first character is a
            // space.
            if (meKernel.Lines.Where(s => !string.IsNullOrEmpty(s)).Any(s => _kernelList.Contains(s.Substring(0, 1))))
            {
                XtraMessageBox.Show(@"请填写有效的过滤文件类型",
                    @"提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            if (string.IsNullOrEmpty(meApplication.Text))
            {
                XtraMessageBox.Show(string.Format(@"{0}参数不能为空！", lcApp.Text),
                    @"提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            if (meApplication.Lines.Where(s => !string.IsNullOrEmpty(s)).Any(s => _appList.Contains(s.Substring(0, 1))))
            {
                XtraMessageBox.Show(@"请填写有效的加密文件类型",
                    @"提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }

        /// <summary>
        ///     确定保存加密规则窗体。
        /// </summary>
        /// <param name="sender">发送者。</param>
        /// <param name="e">事件参数。</param>
        private void sbSave_Click(object sender, EventArgs e)
        {

            // sbSave has DialogResult OK, so None is needed to keep the dialog open on failure.
            if (!CheckValidationRule())
            {
                DialogResult = DialogResult.None;
                return;
            }
            // Tag may be a byte[] (loaded rule or default) or an Icon (picked file); any other
            // object counts as no icon.
            bool isIconValid = sbIcon.Tag != null;
            byte[] iconBytes = null;
            Icon icon = null;
            if (isIconValid)//保存的指定进程图标有效
            {
                iconBytes = sbIcon.Tag as byte[];
                icon = sbIcon.Tag as Icon;
                if (icon==null&&iconBytes==null)
                {
                    isIconValid = false;
                }

            }
            if (!isIconValid)
            {
                XtraMessageBox.Show(@"请选择进程相关图标！", @"提示",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                DialogResult = DialogResult.None;
                return;
            }
            // Bytes are used as they are; only an Icon needs converting.
            var icoData = iconBytes ?? RemoteFile.ToByte(icon);

            var detail = new SoftRuleData
                         {
                             Guid = _guid,
                             Name = teName.Text.Trim(),
                             Type = cbeType.Text.Trim(),
                             Des = teDes.Text.Trim(),
                             Icon16 = Convert.ToBase64String(icoData),
                             Official = (int)AppProfile.ActivationState.DESLevel,
                             SubApps = new List<string>
                                       {
                                           _subGuid
                                       }
                         };

            var appRule = new AppRuleData
                          {
                              Guid = _subGuid,
                              Process = teProcess.Text.Trim(),
                              Des = teDes.Text.Trim(),
                              ValidationType = rgType.SelectedIndex
                          };

            // In mode 0 the hash string stays empty, so any hashes in _sha256 are not saved.
            var sha = string.Empty;
            if (rgType.SelectedIndex == 1)
            {
                _sha256 = _sha256.Where(s => !string.IsNullOrEmpty(s)).ToList();
                // Example: ["a", "", "b"] filters to ["a", "b"] and joins to "a;b;".
                sha = _sha256.Aggregate(sha, (current, s) => current + string.Format("{0};", s));
            }

            var kernel = meKernel.Lines.Where(s => !string.IsNullOrEmpty(s)).ToArray();
            var application = meApplication.Lines.Where(s => !string.IsNullOrEmpty(s)).ToArray();

            appRule.Sha256 = sha;

            // Lines are compared trimmed but stored untrimmed. Example: lines "txt", "*", "doc"
            // give "-txt;-doc;+*;".
            foreach (string kernelKey in kernel)//进程特征
            {
                if (!kernelKey.Trim().Equals("*"))
                {
                    appRule.L1Ctrl += string.Format("-{0};", kernelKey);
                }
            }
            appRule.L1Ctrl += "+*;";

            foreach (string applicationKey in application)//加密文件
            {
                if (!applicationKey.Trim().Equals("*"))
                {
                    appRule.L2Ctrl += string.Format("!{0};", applicationKey);
                }
            }
            // The catch-all entry is always last, which is the form InitDetails expects when
            // loading.
            appRule.L2Ctrl += "@*;";
            detail.Apps.Add(appRule);

            // The notification runs only when the insert reports a count above zero. The dialog
            // still closes with OK either way.
            if (DLPType.InsertSoftsRule(new List<SoftRuleData> { detail }) > 0)
            {
                DLPType.AppNotify();
            }
        }

        /// <summary>
        /// Releases the components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout, sets sbSave as accept button with DialogResult OK and sbCancel as
        /// cancel, and wires the event handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DLPNormlRuleForm));
            sbSave = new SimpleButton();
            sbCancel = new SimpleButton();
            lcType = new LabelControl();
            lcName = new LabelControl();
            teName = new TextEdit();
            dxvpMsg = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider();
            cbeType = new ComboBoxEdit();
            teProcess = new TextEdit();
            lcValidation_type = new LabelControl();
            rgType = new RadioGroup();
            lcKernel = new LabelControl();
            lcApp = new LabelControl();
            labelControl6 = new LabelControl();
            meKernel = new MemoEdit();
            meApplication = new MemoEdit();
            sbIcon = new SimpleButton();
            panelControl1 = new PanelControl();
            splitter1 = new Splitter();
            labelControl1 = new LabelControl();
            teDes = new TextEdit();
            hleType = new SelfLink();
            ((ISupportInitialize)teName.Properties).BeginInit();
            ((ISupportInitialize)dxvpMsg).BeginInit();
            ((ISupportInitialize)cbeType.Properties).BeginInit();
            ((ISupportInitialize)teProcess.Properties).BeginInit();
            ((ISupportInitialize)rgType.Properties).BeginInit();
            ((ISupportInitialize)meKernel.Properties).BeginInit();
            ((ISupportInitialize)meApplication.Properties).BeginInit();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)teDes.Properties).BeginInit();
            ((ISupportInitialize)hleType.Properties).BeginInit();
            SuspendLayout();
            // 
            // sbSave
            // 
            sbSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            sbSave.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            sbSave.Appearance.Options.UseFont = true;
            sbSave.DialogResult = DialogResult.OK;
            sbSave.Location = new Point(441, 13);
            sbSave.Name = "sbSave";
            sbSave.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            sbSave.Size = new Size(80, 25);
            sbSave.TabIndex = 50;
            sbSave.Text = "确定";
            sbSave.Click += sbSave_Click;
            // 
            // sbCancel
            // 
            sbCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            sbCancel.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            sbCancel.Appearance.Options.UseFont = true;
            sbCancel.DialogResult = DialogResult.Cancel;
            sbCancel.Location = new Point(527, 13);
            sbCancel.Name = "sbCancel";
            sbCancel.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            sbCancel.Size = new Size(80, 25);
            sbCancel.TabIndex = 51;
            sbCancel.Text = "取消";
            // 
            // lcType
            // 
            lcType.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lcType.Location = new Point(340, 26);
            lcType.Name = "lcType";
            lcType.Size = new Size(31, 17);
            lcType.TabIndex = 10;
            lcType.Text = "类型 :";
            // 
            // lcName
            // 
            lcName.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lcName.Location = new Point(21, 26);
            lcName.Name = "lcName";
            lcName.Size = new Size(31, 17);
            lcName.TabIndex = 11;
            lcName.Text = "名称 :";
            // 
            // teName
            // 
            teName.EnterMoveNextControl = true;
            dxvpMsg.SetIconAlignment(teName, ErrorIconAlignment.MiddleRight);
            teName.ImeMode = ImeMode.KatakanaHalf;
            teName.Location = new Point(68, 24);
            teName.Name = "teName";
            teName.Size = new Size(225, 20);
            teName.TabIndex = 1;
            teName.Validated += Control_Validate;
            // 
            // cbeType
            // 
            cbeType.EnterMoveNextControl = true;
            dxvpMsg.SetIconAlignment(cbeType, ErrorIconAlignment.MiddleRight);
            cbeType.ImeMode = ImeMode.KatakanaHalf;
            cbeType.Location = new Point(383, 24);
            cbeType.Name = "cbeType";
            cbeType.Properties.Buttons.AddRange(new[]
                                                {
                                                    new DevExpress.XtraEditors.Controls.EditorButton(
                                                        DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                                                });
            cbeType.Size = new Size(225, 20);
            cbeType.TabIndex = 2;
            cbeType.Validated += Control_Validate;
            // 
            // teProcess
            // 
            dxvpMsg.SetIconAlignment(teProcess, ErrorIconAlignment.MiddleRight);
            teProcess.ImeMode = ImeMode.KatakanaHalf;
            teProcess.Location = new Point(68, 54);
            teProcess.Name = "teProcess";
            teProcess.Size = new Size(225, 20);
            teProcess.TabIndex = 3;
            teProcess.Validated += Control_Validate;
            // 
            // lcValidation_type
            // 
            lcValidation_type.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lcValidation_type.Location = new Point(21, 100);
            lcValidation_type.Name = "lcValidation_type";
            lcValidation_type.Size = new Size(55, 17);
            lcValidation_type.TabIndex = 15;
            lcValidation_type.Text = "验证模式 :";
            // 
            // rgType
            // 
            rgType.EditValue = (short)0;
            rgType.Location = new Point(82, 97);
            rgType.Name = "rgType";
            rgType.Properties.Appearance.BackColor = Color.Transparent;
            rgType.Properties.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            rgType.Properties.Appearance.Options.UseBackColor = true;
            rgType.Properties.Appearance.Options.UseFont = true;
            rgType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            rgType.Properties.Items.AddRange(new[]
                                             {
                                                 new DevExpress.XtraEditors.Controls.RadioGroupItem((short)0, "不验证进程特征"),
                                                 new DevExpress.XtraEditors.Controls.RadioGroupItem((short)1, "验证进程特征 SHA256")
                                             });
            rgType.Size = new Size(295, 23);
            rgType.TabIndex = 5;
            rgType.SelectedIndexChanged += rgType_SelectedIndexChanged;
            // 
            // lcKernel
            // 
            lcKernel.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lcKernel.Location = new Point(21, 137);
            lcKernel.Name = "lcKernel";
            lcKernel.Size = new Size(84, 17);
            lcKernel.TabIndex = 13;
            lcKernel.Text = "过滤文件类型：";
            // 
            // lcApp
            // 
            lcApp.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lcApp.Location = new Point(21, 276);
            lcApp.Name = "lcApp";
            lcApp.Size = new Size(84, 17);
            lcApp.TabIndex = 13;
            lcApp.Text = "加密文件类型：";
            // 
            // labelControl6
            // 
            labelControl6.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelControl6.Location = new Point(21, 56);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new Size(31, 17);
            labelControl6.TabIndex = 13;
            labelControl6.Text = "进程 :";
            // 
            // meKernel
            // 
            meKernel.EditValue = "";
            meKernel.ImeMode = ImeMode.KatakanaHalf;
            meKernel.Location = new Point(21, 160);
            meKernel.Name = "meKernel";
            meKernel.Properties.Appearance.BackColor = Color.Transparent;
            meKernel.Properties.Appearance.Options.UseBackColor = true;
            meKernel.Size = new Size(586, 110);
            meKernel.TabIndex = 6;
            // 
            // meApplication
            // 
            meApplication.ImeMode = ImeMode.KatakanaHalf;
            meApplication.Location = new Point(21, 299);
            meApplication.Name = "meApplication";
            meApplication.Properties.Appearance.BackColor = Color.Transparent;
            meApplication.Properties.Appearance.Options.UseBackColor = true;
            meApplication.Size = new Size(586, 110);
            meApplication.TabIndex = 7;
            // 
            // sbIcon
            // 
            sbIcon.AllowFocus = false;
            sbIcon.Appearance.BackColor = Color.Transparent;
            sbIcon.Appearance.Options.UseBackColor = true;
            sbIcon.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            sbIcon.Image = (Image)resources.GetObject("sbIcon.Image");
            sbIcon.ImageLocation = ImageLocation.MiddleCenter;
            sbIcon.Location = new Point(299, 26);
            sbIcon.Name = "sbIcon";
            sbIcon.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            sbIcon.Size = new Size(20, 20);
            sbIcon.TabIndex = 2;
            sbIcon.Click += sbIcon_Click;
            // 
            // panelControl1
            // 
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Controls.Add(splitter1);
            panelControl1.Controls.Add(sbCancel);
            panelControl1.Controls.Add(sbSave);
            panelControl1.Dock = DockStyle.Bottom;
            panelControl1.Location = new Point(0, 434);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(628, 50);
            panelControl1.TabIndex = 52;
            // 
            // splitter1
            // 
            splitter1.BackColor = Color.FromArgb(194, 196, 203);
            splitter1.BorderStyle = BorderStyle.Fixed3D;
            splitter1.Cursor = Cursors.Default;
            splitter1.Dock = DockStyle.Top;
            splitter1.Location = new Point(0, 0);
            splitter1.Name = "splitter1";
            splitter1.Size = new Size(628, 1);
            splitter1.TabIndex = 66;
            splitter1.TabStop = false;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelControl1.Location = new Point(340, 56);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(31, 17);
            labelControl1.TabIndex = 13;
            labelControl1.Text = "描述 :";
            // 
            // teDes
            // 
            teDes.ImeMode = ImeMode.KatakanaHalf;
            teDes.Location = new Point(383, 54);
            teDes.Name = "teDes";
            teDes.Size = new Size(225, 20);
            teDes.TabIndex = 4;
            teDes.Validated += Control_Validate;
            // 
            // hleType
            // 
            hleType.Cursor = Cursors.Hand;
            hleType.EditValue = "特征值";
            hleType.Location = new Point(383, 98);
            hleType.Name = "hleType";
            hleType.Properties.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            hleType.Properties.Appearance.ForeColor = Color.FromArgb(0, 102, 204);
            hleType.Properties.Appearance.Options.UseFont = true;
            hleType.Properties.Appearance.Options.UseForeColor = true;
            hleType.Size = new Size(48, 24);
            hleType.TabIndex = 8;
            hleType.Visible = false;
            hleType.OpenLink += hleType_OpenLink;
            // 
            // DLPNormlRuleForm
            // 
            AcceptButton = sbSave;
            AutoScaleMode = AutoScaleMode.None;
            CancelButton = sbCancel;
            ClientSize = new Size(628, 484);
            Controls.Add(panelControl1);
            Controls.Add(meApplication);
            Controls.Add(meKernel);
            Controls.Add(hleType);
            Controls.Add(cbeType);
            Controls.Add(teDes);
            Controls.Add(teProcess);
            Controls.Add(teName);
            Controls.Add(sbIcon);
            Controls.Add(lcValidation_type);
            Controls.Add(rgType);
            Controls.Add(lcApp);
            Controls.Add(lcKernel);
            Controls.Add(labelControl1);
            Controls.Add(labelControl6);
            Controls.Add(lcName);
            Controls.Add(lcType);
            FormBorderEffect = FormBorderEffect.Shadow;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ImeMode = ImeMode.On;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DLPNormlRuleForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "加密规则";
            ((ISupportInitialize)teName.Properties).EndInit();
            ((ISupportInitialize)dxvpMsg).EndInit();
            ((ISupportInitialize)cbeType.Properties).EndInit();
            ((ISupportInitialize)teProcess.Properties).EndInit();
            ((ISupportInitialize)rgType.Properties).EndInit();
            ((ISupportInitialize)meKernel.Properties).EndInit();
            ((ISupportInitialize)meApplication.Properties).EndInit();
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)teDes.Properties).EndInit();
            ((ISupportInitialize)hleType.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
