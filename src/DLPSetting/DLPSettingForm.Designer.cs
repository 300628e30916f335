namespace NSEC.OneDLP.Views.DLPSetting
{
    partial class DLPSettingForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pcBottom = new DevExpress.XtraEditors.PanelControl();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.sbOK = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cePwdAlarm = new DevExpress.XtraEditors.CheckEdit();
            this.cePwdDeadline = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cePwdVerification = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cePwdSetting = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cePwdComplexity = new DevExpress.XtraEditors.CheckEdit();
            this.seTimeLimit = new DevExpress.XtraEditors.SpinEdit();
            this.cePwdNeeded = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.ceSecurity = new DevExpress.XtraEditors.CheckEdit();
            this.seLockTime = new DevExpress.XtraEditors.SpinEdit();
            this.ceTerminalIcon = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.ceDlpIcon = new DevExpress.XtraEditors.CheckEdit();
            this.seCountLimit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lcNote = new DevExpress.XtraEditors.LabelControl();
            this.seDisasterTime = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.sePwdDeadline = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.bvcSetting = new DevExpress.XtraBars.Ribbon.BackstageViewControl();
            this.backstageViewClientControl1 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.pcNormal = new DevExpress.XtraEditors.PanelControl();
            this.lcTitle = new DevExpress.XtraEditors.LabelControl();
            this.backstageViewClientControl2 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.pcPassword = new DevExpress.XtraEditors.PanelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.backstageViewClientControl3 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.pcSenior = new DevExpress.XtraEditors.PanelControl();
            this.hleGlobalPath = new NSEC.Controls.SelfLink();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.backstageViewClientControl4 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.dlpProcessView1 = new NSEC.OneDLP.Views.DLPSetting.DLPProcessView();
            this.tNormal = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.tPassword = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.tSenior = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.tProcess = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            ((System.ComponentModel.ISupportInitialize)(this.pcBottom)).BeginInit();
            this.pcBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cePwdAlarm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cePwdDeadline.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cePwdVerification.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cePwdSetting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cePwdComplexity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTimeLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cePwdNeeded.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSecurity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLockTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceTerminalIcon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceDlpIcon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCountLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDisasterTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePwdDeadline.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bvcSetting)).BeginInit();
            this.bvcSetting.SuspendLayout();
            this.backstageViewClientControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcNormal)).BeginInit();
            this.pcNormal.SuspendLayout();
            this.backstageViewClientControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcPassword)).BeginInit();
            this.pcPassword.SuspendLayout();
            this.backstageViewClientControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcSenior)).BeginInit();
            this.pcSenior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hleGlobalPath.Properties)).BeginInit();
            this.backstageViewClientControl4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pcBottom
            // 
            this.pcBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcBottom.Controls.Add(this.splitter1);
            this.pcBottom.Controls.Add(this.sbOK);
            this.pcBottom.Controls.Add(this.sbCancel);
            this.pcBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pcBottom.Location = new System.Drawing.Point(0, 461);
            this.pcBottom.Margin = new System.Windows.Forms.Padding(0);
            this.pcBottom.Name = "pcBottom";
            this.pcBottom.Size = new System.Drawing.Size(814, 50);
            this.pcBottom.TabIndex = 1;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(196)))), ((int)(((byte)(203)))));
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitter1.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Enabled = false;
            this.splitter1.Location = new System.Drawing.Point(0, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(814, 1);
            this.splitter1.TabIndex = 4;
            this.splitter1.TabStop = false;
            // 
            // sbOK
            // 
            this.sbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbOK.Location = new System.Drawing.Point(602, 11);
            this.sbOK.Name = "sbOK";
            this.sbOK.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbOK.Size = new System.Drawing.Size(95, 30);
            this.sbOK.TabIndex = 2;
            this.sbOK.Text = "确定";
            this.sbOK.Click += new System.EventHandler(this.sbOK_Click);
            // 
            // sbCancel
            // 
            this.sbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.Location = new System.Drawing.Point(710, 11);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbCancel.Size = new System.Drawing.Size(95, 30);
            this.sbCancel.TabIndex = 3;
            this.sbCancel.Text = "取消";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Location = new System.Drawing.Point(98, 204);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(75, 17);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "输入限定时间:";
            // 
            // cePwdAlarm
            // 
            this.cePwdAlarm.EditValue = "0";
            this.cePwdAlarm.Location = new System.Drawing.Point(98, 277);
            this.cePwdAlarm.Name = "cePwdAlarm";
            this.cePwdAlarm.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cePwdAlarm.Properties.Appearance.Options.UseFont = true;
            this.cePwdAlarm.Properties.Caption = "密码输入锁定报警";
            this.cePwdAlarm.Properties.ValueChecked = "1";
            this.cePwdAlarm.Properties.ValueUnchecked = "0";
            this.cePwdAlarm.Size = new System.Drawing.Size(117, 21);
            this.cePwdAlarm.TabIndex = 74;
            // 
            // cePwdDeadline
            // 
            this.cePwdDeadline.EditValue = "0";
            this.cePwdDeadline.Location = new System.Drawing.Point(81, 150);
            this.cePwdDeadline.Name = "cePwdDeadline";
            this.cePwdDeadline.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cePwdDeadline.Properties.Appearance.Options.UseFont = true;
            this.cePwdDeadline.Properties.Caption = "密码最长使用期限";
            this.cePwdDeadline.Properties.ValueChecked = "1";
            this.cePwdDeadline.Properties.ValueUnchecked = "0";
            this.cePwdDeadline.Size = new System.Drawing.Size(117, 21);
            this.cePwdDeadline.TabIndex = 74;
            this.cePwdDeadline.CheckedChanged += new System.EventHandler(this.cePwdDeadline_CheckedChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Location = new System.Drawing.Point(98, 229);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(75, 17);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "最多输入次数:";
            // 
            // cePwdVerification
            // 
            this.cePwdVerification.EditValue = "0";
            this.cePwdVerification.Location = new System.Drawing.Point(81, 177);
            this.cePwdVerification.Name = "cePwdVerification";
            this.cePwdVerification.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cePwdVerification.Properties.Appearance.Options.UseFont = true;
            this.cePwdVerification.Properties.Caption = "错误密码输入验证";
            this.cePwdVerification.Properties.ValueChecked = "1";
            this.cePwdVerification.Properties.ValueUnchecked = "0";
            this.cePwdVerification.Size = new System.Drawing.Size(117, 21);
            this.cePwdVerification.TabIndex = 74;
            this.cePwdVerification.CheckedChanged += new System.EventHandler(this.cePwdVerification_CheckedChanged);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Location = new System.Drawing.Point(98, 254);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(51, 17);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "锁定时间:";
            // 
            // cePwdSetting
            // 
            this.cePwdSetting.EditValue = "0";
            this.cePwdSetting.Location = new System.Drawing.Point(81, 123);
            this.cePwdSetting.Name = "cePwdSetting";
            this.cePwdSetting.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cePwdSetting.Properties.Appearance.Options.UseFont = true;
            this.cePwdSetting.Properties.Caption = "允许客户端自行设置安全密码";
            this.cePwdSetting.Properties.ValueChecked = "1";
            this.cePwdSetting.Properties.ValueUnchecked = "0";
            this.cePwdSetting.Size = new System.Drawing.Size(181, 21);
            this.cePwdSetting.TabIndex = 74;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Location = new System.Drawing.Point(272, 205);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 17);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "分钟";
            // 
            // cePwdComplexity
            // 
            this.cePwdComplexity.EditValue = "0";
            this.cePwdComplexity.Location = new System.Drawing.Point(81, 96);
            this.cePwdComplexity.Name = "cePwdComplexity";
            this.cePwdComplexity.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cePwdComplexity.Properties.Appearance.Options.UseFont = true;
            this.cePwdComplexity.Properties.Caption = "密码必须符合复杂性要求";
            this.cePwdComplexity.Properties.ValueChecked = "1";
            this.cePwdComplexity.Properties.ValueUnchecked = "0";
            this.cePwdComplexity.Size = new System.Drawing.Size(161, 21);
            this.cePwdComplexity.TabIndex = 74;
            // 
            // seTimeLimit
            // 
            this.seTimeLimit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seTimeLimit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.seTimeLimit.Location = new System.Drawing.Point(179, 202);
            this.seTimeLimit.Name = "seTimeLimit";
            this.seTimeLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seTimeLimit.Properties.EditFormat.FormatString = "d";
            this.seTimeLimit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seTimeLimit.Properties.IsFloatValue = false;
            this.seTimeLimit.Properties.Mask.EditMask = "d";
            this.seTimeLimit.Properties.MaxValue = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.seTimeLimit.Properties.NullText = "0";
            this.seTimeLimit.Size = new System.Drawing.Size(87, 20);
            this.seTimeLimit.TabIndex = 1;
            this.seTimeLimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SpinEdit_KeyPress);
            // 
            // cePwdNeeded
            // 
            this.cePwdNeeded.EditValue = "0";
            this.cePwdNeeded.Location = new System.Drawing.Point(81, 69);
            this.cePwdNeeded.Name = "cePwdNeeded";
            this.cePwdNeeded.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cePwdNeeded.Properties.Appearance.Options.UseFont = true;
            this.cePwdNeeded.Properties.Caption = "必须设置安全密码";
            this.cePwdNeeded.Properties.ValueChecked = "1";
            this.cePwdNeeded.Properties.ValueUnchecked = "0";
            this.cePwdNeeded.Size = new System.Drawing.Size(117, 21);
            this.cePwdNeeded.TabIndex = 74;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl10.Location = new System.Drawing.Point(272, 255);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(24, 17);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "分钟";
            // 
            // ceSecurity
            // 
            this.ceSecurity.EditValue = "0";
            this.ceSecurity.Location = new System.Drawing.Point(81, 171);
            this.ceSecurity.Name = "ceSecurity";
            this.ceSecurity.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ceSecurity.Properties.Appearance.Options.UseFont = true;
            this.ceSecurity.Properties.Caption = "隐藏右键安全属性";
            this.ceSecurity.Properties.ValueChecked = "1";
            this.ceSecurity.Properties.ValueUnchecked = "0";
            this.ceSecurity.Size = new System.Drawing.Size(117, 21);
            this.ceSecurity.TabIndex = 74;
            this.ceSecurity.Visible = false;
            // 
            // seLockTime
            // 
            this.seLockTime.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seLockTime.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.seLockTime.Location = new System.Drawing.Point(179, 252);
            this.seLockTime.Name = "seLockTime";
            this.seLockTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seLockTime.Properties.EditFormat.FormatString = "d";
            this.seLockTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seLockTime.Properties.IsFloatValue = false;
            this.seLockTime.Properties.Mask.EditMask = "d";
            this.seLockTime.Properties.MaxValue = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.seLockTime.Properties.NullText = "0";
            this.seLockTime.Size = new System.Drawing.Size(87, 20);
            this.seLockTime.TabIndex = 1;
            this.seLockTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SpinEdit_KeyPress);
            // 
            // ceTerminalIcon
            // 
            this.ceTerminalIcon.EditValue = "0";
            this.ceTerminalIcon.Location = new System.Drawing.Point(81, 144);
            this.ceTerminalIcon.Name = "ceTerminalIcon";
            this.ceTerminalIcon.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ceTerminalIcon.Properties.Appearance.Options.UseFont = true;
            this.ceTerminalIcon.Properties.Caption = "隐藏终端图标";
            this.ceTerminalIcon.Properties.ValueChecked = "1";
            this.ceTerminalIcon.Properties.ValueUnchecked = "0";
            this.ceTerminalIcon.Size = new System.Drawing.Size(102, 21);
            this.ceTerminalIcon.TabIndex = 74;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Location = new System.Drawing.Point(272, 230);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(12, 17);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "次";
            // 
            // ceDlpIcon
            // 
            this.ceDlpIcon.EditValue = "0";
            this.ceDlpIcon.Location = new System.Drawing.Point(81, 117);
            this.ceDlpIcon.Name = "ceDlpIcon";
            this.ceDlpIcon.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ceDlpIcon.Properties.Appearance.Options.UseFont = true;
            this.ceDlpIcon.Properties.Caption = "隐藏加密图标";
            this.ceDlpIcon.Properties.ValueChecked = "1";
            this.ceDlpIcon.Properties.ValueUnchecked = "0";
            this.ceDlpIcon.Size = new System.Drawing.Size(102, 21);
            this.ceDlpIcon.TabIndex = 74;
            // 
            // seCountLimit
            // 
            this.seCountLimit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCountLimit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.seCountLimit.Location = new System.Drawing.Point(179, 227);
            this.seCountLimit.Name = "seCountLimit";
            this.seCountLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seCountLimit.Properties.EditFormat.FormatString = "d";
            this.seCountLimit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seCountLimit.Properties.IsFloatValue = false;
            this.seCountLimit.Properties.Mask.EditMask = "d";
            this.seCountLimit.Properties.MaxValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.seCountLimit.Properties.NullText = "0";
            this.seCountLimit.Size = new System.Drawing.Size(87, 20);
            this.seCountLimit.TabIndex = 1;
            this.seCountLimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SpinEdit_KeyPress);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl5.Location = new System.Drawing.Point(257, 98);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(295, 17);
            this.labelControl5.TabIndex = 73;
            this.labelControl5.Text = "数字字母组合，必须含有大小写字母且长度不小于6位。";
            // 
            // lcNote
            // 
            this.lcNote.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcNote.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lcNote.Location = new System.Drawing.Point(218, 72);
            this.lcNote.Name = "lcNote";
            this.lcNote.Size = new System.Drawing.Size(288, 17);
            this.lcNote.TabIndex = 73;
            this.lcNote.Text = "终端脱机离线后，在指定时间内可正常使用加密授权。";
            // 
            // seDisasterTime
            // 
            this.seDisasterTime.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seDisasterTime.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.seDisasterTime.Location = new System.Drawing.Point(81, 69);
            this.seDisasterTime.Name = "seDisasterTime";
            this.seDisasterTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seDisasterTime.Properties.EditFormat.FormatString = "d";
            this.seDisasterTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seDisasterTime.Properties.IsFloatValue = false;
            this.seDisasterTime.Properties.Mask.EditMask = "N0";
            this.seDisasterTime.Properties.NullText = "0";
            this.seDisasterTime.Size = new System.Drawing.Size(87, 20);
            this.seDisasterTime.TabIndex = 1;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl11.Location = new System.Drawing.Point(179, 72);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 17);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "分钟";
            // 
            // sePwdDeadline
            // 
            this.sePwdDeadline.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePwdDeadline.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.sePwdDeadline.Location = new System.Drawing.Point(204, 150);
            this.sePwdDeadline.Name = "sePwdDeadline";
            this.sePwdDeadline.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sePwdDeadline.Properties.EditFormat.FormatString = "d";
            this.sePwdDeadline.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.sePwdDeadline.Properties.IsFloatValue = false;
            this.sePwdDeadline.Properties.Mask.EditMask = "d";
            this.sePwdDeadline.Properties.MaxValue = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.sePwdDeadline.Properties.NullText = "0";
            this.sePwdDeadline.Size = new System.Drawing.Size(87, 20);
            this.sePwdDeadline.TabIndex = 1;
            this.sePwdDeadline.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SpinEdit_KeyPress);
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl12.Location = new System.Drawing.Point(297, 152);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(12, 17);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "天";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Location = new System.Drawing.Point(24, 71);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(51, 17);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "安全密码:";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Location = new System.Drawing.Point(24, 119);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(51, 17);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "显示设置:";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(24, 71);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(51, 17);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "短期离线:";
            // 
            // bvcSetting
            // 
            this.bvcSetting.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Default;
            this.bvcSetting.Controls.Add(this.backstageViewClientControl1);
            this.bvcSetting.Controls.Add(this.backstageViewClientControl2);
            this.bvcSetting.Controls.Add(this.backstageViewClientControl3);
            this.bvcSetting.Controls.Add(this.backstageViewClientControl4);
            this.bvcSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bvcSetting.Items.Add(this.tNormal);
            this.bvcSetting.Items.Add(this.tPassword);
            this.bvcSetting.Items.Add(this.tSenior);
            this.bvcSetting.Items.Add(this.tProcess);
            this.bvcSetting.Location = new System.Drawing.Point(0, 0);
            this.bvcSetting.Name = "bvcSetting";
            this.bvcSetting.SelectedTab = this.tNormal;
            this.bvcSetting.SelectedTabIndex = 0;
            this.bvcSetting.Size = new System.Drawing.Size(814, 461);
            this.bvcSetting.TabIndex = 3;
            this.bvcSetting.Text = "backstageViewControl1";
            // 
            // backstageViewClientControl1
            // 
            this.backstageViewClientControl1.Controls.Add(this.pcNormal);
            this.backstageViewClientControl1.Location = new System.Drawing.Point(132, 0);
            this.backstageViewClientControl1.Name = "backstageViewClientControl1";
            this.backstageViewClientControl1.Size = new System.Drawing.Size(682, 461);
            this.backstageViewClientControl1.TabIndex = 1;
            // 
            // pcNormal
            // 
            this.pcNormal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcNormal.Controls.Add(this.lcTitle);
            this.pcNormal.Controls.Add(this.labelControl1);
            this.pcNormal.Controls.Add(this.labelControl3);
            this.pcNormal.Controls.Add(this.labelControl11);
            this.pcNormal.Controls.Add(this.seDisasterTime);
            this.pcNormal.Controls.Add(this.lcNote);
            this.pcNormal.Controls.Add(this.ceDlpIcon);
            this.pcNormal.Controls.Add(this.ceTerminalIcon);
            this.pcNormal.Controls.Add(this.ceSecurity);
            this.pcNormal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcNormal.Location = new System.Drawing.Point(0, 0);
            this.pcNormal.Name = "pcNormal";
            this.pcNormal.Size = new System.Drawing.Size(682, 461);
            this.pcNormal.TabIndex = 0;
            // 
            // lcTitle
            // 
            this.lcTitle.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lcTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154)))));
            this.lcTitle.Location = new System.Drawing.Point(24, 24);
            this.lcTitle.Name = "lcTitle";
            this.lcTitle.Size = new System.Drawing.Size(64, 21);
            this.lcTitle.TabIndex = 75;
            this.lcTitle.Text = "常规设置";
            // 
            // backstageViewClientControl2
            // 
            this.backstageViewClientControl2.Controls.Add(this.pcPassword);
            this.backstageViewClientControl2.Location = new System.Drawing.Point(132, 0);
            this.backstageViewClientControl2.Name = "backstageViewClientControl2";
            this.backstageViewClientControl2.Size = new System.Drawing.Size(682, 461);
            this.backstageViewClientControl2.TabIndex = 2;
            // 
            // pcPassword
            // 
            this.pcPassword.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcPassword.Controls.Add(this.labelControl13);
            this.pcPassword.Controls.Add(this.labelControl6);
            this.pcPassword.Controls.Add(this.cePwdNeeded);
            this.pcPassword.Controls.Add(this.cePwdAlarm);
            this.pcPassword.Controls.Add(this.labelControl4);
            this.pcPassword.Controls.Add(this.cePwdDeadline);
            this.pcPassword.Controls.Add(this.labelControl12);
            this.pcPassword.Controls.Add(this.labelControl7);
            this.pcPassword.Controls.Add(this.sePwdDeadline);
            this.pcPassword.Controls.Add(this.cePwdVerification);
            this.pcPassword.Controls.Add(this.labelControl5);
            this.pcPassword.Controls.Add(this.labelControl9);
            this.pcPassword.Controls.Add(this.seCountLimit);
            this.pcPassword.Controls.Add(this.cePwdSetting);
            this.pcPassword.Controls.Add(this.labelControl8);
            this.pcPassword.Controls.Add(this.labelControl2);
            this.pcPassword.Controls.Add(this.seLockTime);
            this.pcPassword.Controls.Add(this.cePwdComplexity);
            this.pcPassword.Controls.Add(this.labelControl10);
            this.pcPassword.Controls.Add(this.seTimeLimit);
            this.pcPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcPassword.Location = new System.Drawing.Point(0, 0);
            this.pcPassword.Name = "pcPassword";
            this.pcPassword.Size = new System.Drawing.Size(682, 461);
            this.pcPassword.TabIndex = 0;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154)))));
            this.labelControl13.Location = new System.Drawing.Point(24, 24);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(64, 21);
            this.labelControl13.TabIndex = 76;
            this.labelControl13.Text = "密码设置";
            // 
            // backstageViewClientControl3
            // 
            this.backstageViewClientControl3.Controls.Add(this.pcSenior);
            this.backstageViewClientControl3.Location = new System.Drawing.Point(132, 0);
            this.backstageViewClientControl3.Name = "backstageViewClientControl3";
            this.backstageViewClientControl3.Size = new System.Drawing.Size(682, 461);
            this.backstageViewClientControl3.TabIndex = 3;
            // 
            // pcSenior
            // 
            this.pcSenior.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcSenior.Controls.Add(this.hleGlobalPath);
            this.pcSenior.Controls.Add(this.labelControl14);
            this.pcSenior.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcSenior.Location = new System.Drawing.Point(0, 0);
            this.pcSenior.Name = "pcSenior";
            this.pcSenior.Size = new System.Drawing.Size(682, 461);
            this.pcSenior.TabIndex = 0;
            // 
            // hleGlobalPath
            // 
            this.hleGlobalPath.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hleGlobalPath.EditValue = "全局路径";
            this.hleGlobalPath.Location = new System.Drawing.Point(24, 71);
            this.hleGlobalPath.Name = "hleGlobalPath";
            this.hleGlobalPath.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hleGlobalPath.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.hleGlobalPath.Properties.Appearance.Options.UseFont = true;
            this.hleGlobalPath.Properties.Appearance.Options.UseForeColor = true;
            this.hleGlobalPath.Size = new System.Drawing.Size(64, 24);
            this.hleGlobalPath.TabIndex = 78;
            this.hleGlobalPath.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hleGlobalPath_OpenLink);
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154)))));
            this.labelControl14.Location = new System.Drawing.Point(24, 24);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(64, 21);
            this.labelControl14.TabIndex = 77;
            this.labelControl14.Text = "高级设置";
            // 
            // backstageViewClientControl4
            // 
            this.backstageViewClientControl4.Controls.Add(this.labelControl15);
            this.backstageViewClientControl4.Controls.Add(this.dlpProcessView1);
            this.backstageViewClientControl4.Location = new System.Drawing.Point(132, 0);
            this.backstageViewClientControl4.Name = "backstageViewClientControl4";
            this.backstageViewClientControl4.Size = new System.Drawing.Size(682, 461);
            this.backstageViewClientControl4.TabIndex = 4;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154)))));
            this.labelControl15.Location = new System.Drawing.Point(24, 24);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(64, 21);
            this.labelControl15.TabIndex = 76;
            this.labelControl15.Text = "审批流程";
            // 
            // dlpProcessView1
            // 
            this.dlpProcessView1.Location = new System.Drawing.Point(24, 76);
            this.dlpProcessView1.Name = "dlpProcessView1";
            this.dlpProcessView1.Size = new System.Drawing.Size(633, 293);
            this.dlpProcessView1.TabIndex = 0;
            this.dlpProcessView1.ZoomFactor = 1F;
            // 
            // tNormal
            // 
            this.tNormal.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tNormal.Appearance.Options.UseFont = true;
            this.tNormal.AppearanceHover.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tNormal.AppearanceHover.Options.UseFont = true;
            this.tNormal.AppearanceSelected.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tNormal.AppearanceSelected.Options.UseFont = true;
            this.tNormal.Caption = "常规设置";
            this.tNormal.ContentControl = this.backstageViewClientControl1;
            this.tNormal.Name = "tNormal";
            this.tNormal.Selected = true;
            // 
            // tPassword
            // 
            this.tPassword.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tPassword.Appearance.Options.UseFont = true;
            this.tPassword.AppearanceHover.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tPassword.AppearanceHover.Options.UseFont = true;
            this.tPassword.AppearanceSelected.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tPassword.AppearanceSelected.Options.UseFont = true;
            this.tPassword.Caption = "密码设置";
            this.tPassword.ContentControl = this.backstageViewClientControl2;
            this.tPassword.Name = "tPassword";
            this.tPassword.Selected = false;
            this.tPassword.Visible = false;
            // 
            // tSenior
            // 
            this.tSenior.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tSenior.Appearance.Options.UseFont = true;
            this.tSenior.AppearanceDisabled.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tSenior.AppearanceDisabled.Options.UseFont = true;
            this.tSenior.AppearanceHover.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tSenior.AppearanceHover.Options.UseFont = true;
            this.tSenior.AppearanceSelected.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tSenior.AppearanceSelected.Options.UseFont = true;
            this.tSenior.Caption = "高级设置";
            this.tSenior.ContentControl = this.backstageViewClientControl3;
            this.tSenior.Name = "tSenior";
            this.tSenior.Selected = false;
            // 
            // tProcess
            // 
            this.tProcess.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tProcess.Appearance.Options.UseFont = true;
            this.tProcess.AppearanceDisabled.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tProcess.AppearanceDisabled.Options.UseFont = true;
            this.tProcess.AppearanceHover.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tProcess.AppearanceHover.Options.UseFont = true;
            this.tProcess.AppearanceSelected.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tProcess.AppearanceSelected.Options.UseFont = true;
            this.tProcess.Caption = "审批流程";
            this.tProcess.ContentControl = this.backstageViewClientControl4;
            this.tProcess.Name = "tProcess";
            this.tProcess.Selected = false;
            // 
            // DLPSettingForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.sbCancel;
            this.ClientSize = new System.Drawing.Size(814, 511);
            this.Controls.Add(this.bvcSetting);
            this.Controls.Add(this.pcBottom);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DLPSettingForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "加密设置";
            this.Load += new System.EventHandler(this.DLPSettingForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pcBottom)).EndInit();
            this.pcBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cePwdAlarm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cePwdDeadline.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cePwdVerification.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cePwdSetting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cePwdComplexity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTimeLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cePwdNeeded.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSecurity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLockTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceTerminalIcon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceDlpIcon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCountLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDisasterTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePwdDeadline.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bvcSetting)).EndInit();
            this.bvcSetting.ResumeLayout(false);
            this.backstageViewClientControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcNormal)).EndInit();
            this.pcNormal.ResumeLayout(false);
            this.pcNormal.PerformLayout();
            this.backstageViewClientControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcPassword)).EndInit();
            this.pcPassword.ResumeLayout(false);
            this.pcPassword.PerformLayout();
            this.backstageViewClientControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcSenior)).EndInit();
            this.pcSenior.ResumeLayout(false);
            this.pcSenior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hleGlobalPath.Properties)).EndInit();
            this.backstageViewClientControl4.ResumeLayout(false);
            this.backstageViewClientControl4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.PanelControl pcBottom;
        private DevExpress.XtraEditors.SimpleButton sbOK;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraEditors.SpinEdit seTimeLimit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lcNote;
        private DevExpress.XtraEditors.CheckEdit ceDlpIcon;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit ceSecurity;
        private DevExpress.XtraEditors.CheckEdit ceTerminalIcon;
        private DevExpress.XtraEditors.CheckEdit cePwdComplexity;
        private DevExpress.XtraEditors.CheckEdit cePwdNeeded;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit cePwdSetting;
        private DevExpress.XtraEditors.CheckEdit cePwdVerification;
        private DevExpress.XtraEditors.CheckEdit cePwdAlarm;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SpinEdit seCountLimit;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SpinEdit seLockTime;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SpinEdit seDisasterTime;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private System.Windows.Forms.Splitter splitter1;
        private DevExpress.XtraEditors.CheckEdit cePwdDeadline;
        private DevExpress.XtraEditors.SpinEdit sePwdDeadline;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraBars.Ribbon.BackstageViewControl bvcSetting;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl1;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl2;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl3;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem tNormal;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem tPassword;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem tSenior;
        private DevExpress.XtraEditors.PanelControl pcNormal;
        private DevExpress.XtraEditors.PanelControl pcPassword;
        private DevExpress.XtraEditors.PanelControl pcSenior;
        private DevExpress.XtraEditors.LabelControl lcTitle;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private NSEC.Controls.SelfLink hleGlobalPath;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl4;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem tProcess;
        private DLPProcessView dlpProcessView1;
        private DevExpress.XtraEditors.LabelControl labelControl15;
    }
}
