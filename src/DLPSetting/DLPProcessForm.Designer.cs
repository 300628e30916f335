namespace NSEC.OneDLP.Views.DLPSetting
{
    partial class DLPProcessForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DLPProcessForm));
            this.pcBottom = new DevExpress.XtraEditors.PanelControl();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.sbOK = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.xtcMain = new DevExpress.XtraTab.XtraTabControl();
            this.xtpNormal = new DevExpress.XtraTab.XtraTabPage();
            this.xtpFile = new DevExpress.XtraTab.XtraTabPage();
            this.meDir = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.seCountStart = new DevExpress.XtraEditors.SpinEdit();
            this.seCountEnd = new DevExpress.XtraEditors.SpinEdit();
            this.seSizeStart = new DevExpress.XtraEditors.SpinEdit();
            this.seSizeEnd = new DevExpress.XtraEditors.SpinEdit();
            this.ceFileSize = new DevExpress.XtraEditors.CheckEdit();
            this.ceFileCount = new DevExpress.XtraEditors.CheckEdit();
            this.sbDown = new DevExpress.XtraEditors.SimpleButton();
            this.sbUp = new DevExpress.XtraEditors.SimpleButton();
            this.sbDelete = new DevExpress.XtraEditors.SimpleButton();
            this.sbAdd = new DevExpress.XtraEditors.SimpleButton();
            this.gcDetails = new DevExpress.XtraGrid.GridControl();
            this.gvDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAdmin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPerson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.teName = new DevExpress.XtraEditors.TextEdit();
            this.lcName = new DevExpress.XtraEditors.LabelControl();
            this.lcTime = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pcBottom)).BeginInit();
            this.pcBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtcMain)).BeginInit();
            this.xtcMain.SuspendLayout();
            this.xtpFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meDir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCountStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCountEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSizeStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSizeEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceFileSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceFileCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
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
            this.splitter1.BackColor = System.Drawing.Color.FromArgb(194, 196, 203);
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
            this.sbOK.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.sbOK.DialogResult = System.Windows.Forms.DialogResult.OK;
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
            this.sbCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.Location = new System.Drawing.Point(710, 11);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbCancel.Size = new System.Drawing.Size(95, 30);
            this.sbCancel.TabIndex = 3;
            this.sbCancel.Text = "取消";
            // 
            // xtcMain
            // 
            this.xtcMain.AppearancePage.Header.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtcMain.AppearancePage.Header.Options.UseFont = true;
            this.xtcMain.AppearancePage.HeaderActive.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtcMain.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtcMain.AppearancePage.HeaderHotTracked.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtcMain.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.xtcMain.Location = new System.Drawing.Point(278, 49);
            this.xtcMain.Name = "xtcMain";
            this.xtcMain.SelectedTabPage = this.xtpNormal;
            this.xtcMain.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtcMain.Size = new System.Drawing.Size(401, 321);
            this.xtcMain.TabIndex = 75;
            this.xtcMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpNormal,
            this.xtpFile});
            this.xtcMain.Visible = false;
            // 
            // xtpNormal
            // 
            this.xtpNormal.Name = "xtpNormal";
            this.xtpNormal.Size = new System.Drawing.Size(395, 289);
            this.xtpNormal.Text = "常规";
            // 
            // xtpFile
            // 
            this.xtpFile.Controls.Add(this.meDir);
            this.xtpFile.Controls.Add(this.labelControl4);
            this.xtpFile.Controls.Add(this.labelControl3);
            this.xtpFile.Controls.Add(this.labelControl2);
            this.xtpFile.Controls.Add(this.seCountStart);
            this.xtpFile.Controls.Add(this.seCountEnd);
            this.xtpFile.Controls.Add(this.seSizeStart);
            this.xtpFile.Controls.Add(this.seSizeEnd);
            this.xtpFile.Controls.Add(this.ceFileSize);
            this.xtpFile.Controls.Add(this.ceFileCount);
            this.xtpFile.Name = "xtpFile";
            this.xtpFile.Size = new System.Drawing.Size(395, 289);
            this.xtpFile.Text = "文件设置";
            // 
            // meDir
            // 
            this.meDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.meDir.Location = new System.Drawing.Point(46, 165);
            this.meDir.Name = "meDir";
            this.meDir.Size = new System.Drawing.Size(304, 139);
            this.meDir.TabIndex = 91;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Location = new System.Drawing.Point(46, 142);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(104, 17);
            this.labelControl4.TabIndex = 90;
            this.labelControl4.Text = "文件路径\\文件类型:";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Location = new System.Drawing.Point(225, 56);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(5, 17);
            this.labelControl3.TabIndex = 89;
            this.labelControl3.Text = "-";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Location = new System.Drawing.Point(225, 96);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(5, 17);
            this.labelControl2.TabIndex = 88;
            this.labelControl2.Text = "-";
            // 
            // seCountStart
            // 
            this.seCountStart.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCountStart.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.seCountStart.Location = new System.Drawing.Point(132, 54);
            this.seCountStart.Name = "seCountStart";
            this.seCountStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seCountStart.Properties.EditFormat.FormatString = "d";
            this.seCountStart.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seCountStart.Properties.IsFloatValue = false;
            this.seCountStart.Properties.Mask.EditMask = "N0";
            this.seCountStart.Properties.NullText = "0";
            this.seCountStart.Size = new System.Drawing.Size(87, 20);
            this.seCountStart.TabIndex = 87;
            this.seCountStart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.seCountStart_KeyPress);
            // 
            // seCountEnd
            // 
            this.seCountEnd.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCountEnd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.seCountEnd.Location = new System.Drawing.Point(236, 54);
            this.seCountEnd.Name = "seCountEnd";
            this.seCountEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seCountEnd.Properties.EditFormat.FormatString = "d";
            this.seCountEnd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seCountEnd.Properties.IsFloatValue = false;
            this.seCountEnd.Properties.Mask.EditMask = "N0";
            this.seCountEnd.Properties.NullText = "0";
            this.seCountEnd.Size = new System.Drawing.Size(87, 20);
            this.seCountEnd.TabIndex = 86;
            this.seCountEnd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.seCountStart_KeyPress);
            // 
            // seSizeStart
            // 
            this.seSizeStart.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seSizeStart.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.seSizeStart.Location = new System.Drawing.Point(132, 94);
            this.seSizeStart.Name = "seSizeStart";
            this.seSizeStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seSizeStart.Properties.EditFormat.FormatString = "d";
            this.seSizeStart.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seSizeStart.Properties.IsFloatValue = false;
            this.seSizeStart.Properties.Mask.EditMask = "N0";
            this.seSizeStart.Properties.NullText = "0";
            this.seSizeStart.Size = new System.Drawing.Size(87, 20);
            this.seSizeStart.TabIndex = 85;
            this.seSizeStart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.seCountStart_KeyPress);
            // 
            // seSizeEnd
            // 
            this.seSizeEnd.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seSizeEnd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.seSizeEnd.Location = new System.Drawing.Point(236, 94);
            this.seSizeEnd.Name = "seSizeEnd";
            this.seSizeEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seSizeEnd.Properties.EditFormat.FormatString = "d";
            this.seSizeEnd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seSizeEnd.Properties.IsFloatValue = false;
            this.seSizeEnd.Properties.Mask.EditMask = "N0";
            this.seSizeEnd.Properties.NullText = "0";
            this.seSizeEnd.Size = new System.Drawing.Size(87, 20);
            this.seSizeEnd.TabIndex = 84;
            this.seSizeEnd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.seCountStart_KeyPress);
            // 
            // ceFileSize
            // 
            this.ceFileSize.Location = new System.Drawing.Point(46, 94);
            this.ceFileSize.Name = "ceFileSize";
            this.ceFileSize.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ceFileSize.Properties.Appearance.Options.UseFont = true;
            this.ceFileSize.Properties.Caption = "文件总大小";
            this.ceFileSize.Properties.ValueChecked = "1";
            this.ceFileSize.Properties.ValueUnchecked = "0";
            this.ceFileSize.Size = new System.Drawing.Size(85, 21);
            this.ceFileSize.TabIndex = 83;
            this.ceFileSize.CheckedChanged += new System.EventHandler(this.ceFileSize_CheckedChanged);
            // 
            // ceFileCount
            // 
            this.ceFileCount.Location = new System.Drawing.Point(46, 54);
            this.ceFileCount.Name = "ceFileCount";
            this.ceFileCount.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ceFileCount.Properties.Appearance.Options.UseFont = true;
            this.ceFileCount.Properties.Caption = "文件数量";
            this.ceFileCount.Properties.ValueChecked = "1";
            this.ceFileCount.Properties.ValueUnchecked = "0";
            this.ceFileCount.Size = new System.Drawing.Size(75, 21);
            this.ceFileCount.TabIndex = 83;
            this.ceFileCount.CheckedChanged += new System.EventHandler(this.ceFileCount_CheckedChanged);
            // 
            // sbDown
            // 
            this.sbDown.AllowFocus = false;
            this.sbDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbDown.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sbDown.Appearance.Options.UseBackColor = true;
            this.sbDown.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbDown.Image = ((System.Drawing.Image)(resources.GetObject("sbDown.Image")));
            this.sbDown.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbDown.Location = new System.Drawing.Point(763, 149);
            this.sbDown.Name = "sbDown";
            this.sbDown.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbDown.Size = new System.Drawing.Size(20, 20);
            this.sbDown.TabIndex = 85;
            this.sbDown.Click += new System.EventHandler(this.sbDown_Click);
            // 
            // sbUp
            // 
            this.sbUp.AllowFocus = false;
            this.sbUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbUp.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sbUp.Appearance.Options.UseBackColor = true;
            this.sbUp.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbUp.Image = ((System.Drawing.Image)(resources.GetObject("sbUp.Image")));
            this.sbUp.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbUp.Location = new System.Drawing.Point(762, 123);
            this.sbUp.Name = "sbUp";
            this.sbUp.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbUp.Size = new System.Drawing.Size(20, 20);
            this.sbUp.TabIndex = 84;
            this.sbUp.Click += new System.EventHandler(this.sbUp_Click);
            // 
            // sbDelete
            // 
            this.sbDelete.AllowFocus = false;
            this.sbDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbDelete.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sbDelete.Appearance.Options.UseBackColor = true;
            this.sbDelete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbDelete.Image = global::NSEC.OneDLP.Properties.Resources.remove;
            this.sbDelete.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbDelete.Location = new System.Drawing.Point(739, 98);
            this.sbDelete.Name = "sbDelete";
            this.sbDelete.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbDelete.Size = new System.Drawing.Size(20, 20);
            this.sbDelete.TabIndex = 85;
            this.sbDelete.Click += new System.EventHandler(this.sbDelete_Click);
            // 
            // sbAdd
            // 
            this.sbAdd.AllowFocus = false;
            this.sbAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbAdd.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sbAdd.Appearance.Options.UseBackColor = true;
            this.sbAdd.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbAdd.Image = global::NSEC.OneDLP.Properties.Resources.add;
            this.sbAdd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbAdd.Location = new System.Drawing.Point(710, 98);
            this.sbAdd.Name = "sbAdd";
            this.sbAdd.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbAdd.Size = new System.Drawing.Size(20, 20);
            this.sbAdd.TabIndex = 84;
            this.sbAdd.Click += new System.EventHandler(this.sbAdd_Click);
            // 
            // gcDetails
            // 
            this.gcDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gcDetails.Location = new System.Drawing.Point(40, 123);
            this.gcDetails.MainView = this.gvDetails;
            this.gcDetails.Name = "gcDetails";
            this.gcDetails.Size = new System.Drawing.Size(719, 302);
            this.gcDetails.TabIndex = 83;
            this.gcDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetails});
            this.gcDetails.DataSourceChanged += new System.EventHandler(this.teName_TextChanged);
            // 
            // gvDetails
            // 
            this.gvDetails.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.gvDetails.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvDetails.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.gvDetails.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcName,
            this.gcAdmin,
            this.gcPerson});
            this.gvDetails.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvDetails.GridControl = this.gcDetails;
            this.gvDetails.Name = "gvDetails";
            this.gvDetails.OptionsBehavior.AutoExpandAllGroups = true;
            this.gvDetails.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvDetails.OptionsView.AllowHtmlDrawHeaders = true;
            this.gvDetails.OptionsView.EnableAppearanceEvenRow = true;
            this.gvDetails.OptionsView.ShowGroupPanel = false;
            this.gvDetails.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gvDetails.OptionsView.ShowIndicator = false;
            this.gvDetails.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvDetails.RowHeight = 40;
            this.gvDetails.DoubleClick += new System.EventHandler(this.gvDetails_DoubleClick);
            this.gvDetails.RowCountChanged += new System.EventHandler(this.teName_TextChanged);
            // 
            // gcName
            // 
            this.gcName.Caption = "名称";
            this.gcName.FieldName = "name";
            this.gcName.Name = "gcName";
            this.gcName.OptionsColumn.AllowFocus = false;
            this.gcName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcName.OptionsColumn.AllowShowHide = false;
            this.gcName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcName.Visible = true;
            this.gcName.VisibleIndex = 0;
            this.gcName.Width = 295;
            // 
            // gcAdmin
            // 
            this.gcAdmin.Caption = "审批人员";
            this.gcAdmin.FieldName = "admin_name";
            this.gcAdmin.Name = "gcAdmin";
            this.gcAdmin.OptionsColumn.AllowFocus = false;
            this.gcAdmin.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcAdmin.OptionsColumn.AllowShowHide = false;
            this.gcAdmin.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcAdmin.Visible = true;
            this.gcAdmin.VisibleIndex = 1;
            this.gcAdmin.Width = 283;
            // 
            // gcPerson
            // 
            this.gcPerson.Caption = "审批条件";
            this.gcPerson.FieldName = "person_count";
            this.gcPerson.Name = "gcPerson";
            this.gcPerson.OptionsColumn.AllowFocus = false;
            this.gcPerson.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcPerson.OptionsColumn.AllowShowHide = false;
            this.gcPerson.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcPerson.Visible = true;
            this.gcPerson.VisibleIndex = 2;
            this.gcPerson.Width = 110;
            // 
            // teName
            // 
            this.teName.EditValue = "审批流程";
            this.teName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.teName.Location = new System.Drawing.Point(73, 41);
            this.teName.Name = "teName";
            this.teName.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teName.Properties.Appearance.Options.UseFont = true;
            this.teName.Size = new System.Drawing.Size(686, 24);
            this.teName.TabIndex = 81;
            this.teName.Tag = "审批流程";
            this.teName.TextChanged += new System.EventHandler(this.teName_TextChanged);
            // 
            // lcName
            // 
            this.lcName.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcName.Location = new System.Drawing.Point(40, 44);
            this.lcName.Name = "lcName";
            this.lcName.Size = new System.Drawing.Size(27, 17);
            this.lcName.TabIndex = 80;
            this.lcName.Text = "名称:";
            // 
            // lcTime
            // 
            this.lcTime.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcTime.Location = new System.Drawing.Point(40, 100);
            this.lcTime.Name = "lcTime";
            this.lcTime.Size = new System.Drawing.Size(60, 17);
            this.lcTime.TabIndex = 10;
            this.lcTime.Text = "审批环节：";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.xtcMain);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(5);
            this.panelControl1.Size = new System.Drawing.Size(814, 461);
            this.panelControl1.TabIndex = 76;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.lcName);
            this.panelControl2.Controls.Add(this.sbDown);
            this.panelControl2.Controls.Add(this.lcTime);
            this.panelControl2.Controls.Add(this.sbUp);
            this.panelControl2.Controls.Add(this.teName);
            this.panelControl2.Controls.Add(this.sbDelete);
            this.panelControl2.Controls.Add(this.gcDetails);
            this.panelControl2.Controls.Add(this.sbAdd);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(5, 5);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(804, 451);
            this.panelControl2.TabIndex = 86;
            // 
            // DLPProcessForm
            // 
            this.AcceptButton = this.sbOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.sbCancel;
            this.ClientSize = new System.Drawing.Size(814, 511);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pcBottom);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DLPProcessForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "审批流程";
            this.Load += new System.EventHandler(this.DLPProcessForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pcBottom)).EndInit();
            this.pcBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcMain)).EndInit();
            this.xtcMain.ResumeLayout(false);
            this.xtpFile.ResumeLayout(false);
            this.xtpFile.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meDir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCountStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCountEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSizeStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSizeEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceFileSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceFileCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
        private DevExpress.XtraEditors.PanelControl pcBottom;
        private DevExpress.XtraEditors.SimpleButton sbOK;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private System.Windows.Forms.Splitter splitter1;
        private DevExpress.XtraTab.XtraTabControl xtcMain;
        private DevExpress.XtraTab.XtraTabPage xtpFile;
        private DevExpress.XtraTab.XtraTabPage xtpNormal;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lcTime;
        private DevExpress.XtraEditors.TextEdit teName;
        private DevExpress.XtraEditors.LabelControl lcName;
        private DevExpress.XtraGrid.GridControl gcDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetails;
        private DevExpress.XtraGrid.Columns.GridColumn gcName;
        private DevExpress.XtraEditors.SimpleButton sbDelete;
        private DevExpress.XtraEditors.SimpleButton sbAdd;
        private DevExpress.XtraEditors.CheckEdit ceFileSize;
        private DevExpress.XtraEditors.CheckEdit ceFileCount;
        private DevExpress.XtraEditors.SpinEdit seCountStart;
        private DevExpress.XtraEditors.SpinEdit seCountEnd;
        private DevExpress.XtraEditors.SpinEdit seSizeStart;
        private DevExpress.XtraEditors.SpinEdit seSizeEnd;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.MemoEdit meDir;
        private DevExpress.XtraEditors.SimpleButton sbDown;
        private DevExpress.XtraEditors.SimpleButton sbUp;
        private DevExpress.XtraGrid.Columns.GridColumn gcAdmin;
        private DevExpress.XtraGrid.Columns.GridColumn gcPerson;
        private DevExpress.XtraEditors.PanelControl panelControl2;
    }
}
