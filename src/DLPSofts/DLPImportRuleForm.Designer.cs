namespace NSEC.OneDLP.Views.DLPSofts
{
    partial class DLPImportRuleForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DLPImportRuleForm));
            this.sbImport = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.gcDetails = new DevExpress.XtraGrid.GridControl();
            this.gvDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcIcon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.image = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gcName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcKeyword = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcVersionOld = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOfficial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riicbImg = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.icImg = new DevExpress.Utils.ImageCollection(this.components);
            this.gcDes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wait = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::NSEC.OneDLP.Views.Others.Wait1Form), false, true);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.image)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riicbImg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icImg)).BeginInit();
            this.SuspendLayout();
            // 
            // sbImport
            // 
            this.sbImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbImport.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sbImport.Appearance.Options.UseFont = true;
            this.sbImport.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.sbImport.Enabled = false;
            this.sbImport.Image = ((System.Drawing.Image)(resources.GetObject("sbImport.Image")));
            this.sbImport.Location = new System.Drawing.Point(816, 12);
            this.sbImport.Name = "sbImport";
            this.sbImport.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbImport.Size = new System.Drawing.Size(79, 26);
            this.sbImport.TabIndex = 3;
            this.sbImport.Text = "导 入";
            this.sbImport.Click += new System.EventHandler(this.sbImport_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.splitter1);
            this.panelControl1.Controls.Add(this.sbImport);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 509);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(907, 50);
            this.panelControl1.TabIndex = 49;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(12, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(144, 17);
            this.labelControl1.TabIndex = 67;
            this.labelControl1.Text = "选择您要导入的授权软件。";
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(196)))), ((int)(((byte)(203)))));
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitter1.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(907, 1);
            this.splitter1.TabIndex = 66;
            this.splitter1.TabStop = false;
            // 
            // gcDetails
            // 
            this.gcDetails.Location = new System.Drawing.Point(12, 12);
            this.gcDetails.MainView = this.gvDetails;
            this.gcDetails.Name = "gcDetails";
            this.gcDetails.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.image,
            this.riicbImg});
            this.gcDetails.Size = new System.Drawing.Size(883, 481);
            this.gcDetails.TabIndex = 50;
            this.gcDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetails});
            // 
            // gvDetails
            // 
            this.gvDetails.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.gvDetails.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvDetails.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.gvDetails.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcType,
            this.gcIcon,
            this.gcName,
            this.gcKeyword,
            this.gridColumn1,
            this.gcVersionOld,
            this.gcVersion,
            this.gcOfficial,
            this.gcDes});
            this.gvDetails.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvDetails.GridControl = this.gcDetails;
            this.gvDetails.GroupCount = 1;
            this.gvDetails.Name = "gvDetails";
            this.gvDetails.OptionsBehavior.AutoExpandAllGroups = true;
            this.gvDetails.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvDetails.OptionsSelection.MultiSelect = true;
            this.gvDetails.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvDetails.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.gvDetails.OptionsView.AllowHtmlDrawHeaders = true;
            this.gvDetails.OptionsView.EnableAppearanceEvenRow = true;
            this.gvDetails.OptionsView.ShowGroupPanel = false;
            this.gvDetails.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gvDetails.OptionsView.ShowIndicator = false;
            this.gvDetails.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvDetails.RowHeight = 24;
            this.gvDetails.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcType, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvDetails.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvDetails_SelectionChanged);
            // 
            // gcType
            // 
            this.gcType.Caption = "软件类型";
            this.gcType.FieldName = "Type";
            this.gcType.Name = "gcType";
            this.gcType.OptionsColumn.AllowFocus = false;
            this.gcType.OptionsColumn.AllowShowHide = false;
            this.gcType.Visible = true;
            this.gcType.VisibleIndex = 3;
            this.gcType.Width = 193;
            // 
            // gcIcon
            // 
            this.gcIcon.Caption = "gridColumn2";
            this.gcIcon.ColumnEdit = this.image;
            this.gcIcon.FieldName = "Icon";
            this.gcIcon.Name = "gcIcon";
            this.gcIcon.OptionsColumn.AllowFocus = false;
            this.gcIcon.OptionsColumn.AllowMove = false;
            this.gcIcon.OptionsColumn.AllowShowHide = false;
            this.gcIcon.OptionsColumn.AllowSize = false;
            this.gcIcon.OptionsColumn.FixedWidth = true;
            this.gcIcon.OptionsColumn.ShowCaption = false;
            this.gcIcon.Visible = true;
            this.gcIcon.VisibleIndex = 1;
            this.gcIcon.Width = 30;
            // 
            // image
            // 
            this.image.Name = "image";
            // 
            // gcName
            // 
            this.gcName.Caption = "软件名称";
            this.gcName.FieldName = "Name";
            this.gcName.Name = "gcName";
            this.gcName.OptionsColumn.AllowFocus = false;
            this.gcName.OptionsColumn.AllowShowHide = false;
            this.gcName.Visible = true;
            this.gcName.VisibleIndex = 2;
            this.gcName.Width = 153;
            // 
            // gcKeyword
            // 
            this.gcKeyword.Caption = "进程名";
            this.gcKeyword.FieldName = "Process";
            this.gcKeyword.Name = "gcKeyword";
            this.gcKeyword.OptionsColumn.AllowFocus = false;
            this.gcKeyword.OptionsColumn.AllowShowHide = false;
            this.gcKeyword.Width = 142;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "加密文件类型";
            this.gridColumn1.FieldName = "Filetype";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.OptionsColumn.AllowShowHide = false;
            this.gridColumn1.Width = 306;
            // 
            // gcVersionOld
            // 
            this.gcVersionOld.Caption = "当前版本";
            this.gcVersionOld.FieldName = "VersionOld";
            this.gcVersionOld.Name = "gcVersionOld";
            this.gcVersionOld.OptionsColumn.AllowEdit = false;
            this.gcVersionOld.OptionsColumn.AllowFocus = false;
            this.gcVersionOld.OptionsColumn.AllowMove = false;
            this.gcVersionOld.OptionsColumn.AllowShowHide = false;
            this.gcVersionOld.OptionsColumn.AllowSize = false;
            this.gcVersionOld.OptionsColumn.FixedWidth = true;
            this.gcVersionOld.Visible = true;
            this.gcVersionOld.VisibleIndex = 5;
            this.gcVersionOld.Width = 70;
            // 
            // gcVersion
            // 
            this.gcVersion.Caption = "最新版本";
            this.gcVersion.FieldName = "Version";
            this.gcVersion.Name = "gcVersion";
            this.gcVersion.OptionsColumn.AllowEdit = false;
            this.gcVersion.OptionsColumn.AllowFocus = false;
            this.gcVersion.OptionsColumn.AllowMove = false;
            this.gcVersion.OptionsColumn.AllowShowHide = false;
            this.gcVersion.OptionsColumn.AllowSize = false;
            this.gcVersion.OptionsColumn.FixedWidth = true;
            this.gcVersion.Visible = true;
            this.gcVersion.VisibleIndex = 4;
            this.gcVersion.Width = 70;
            // 
            // gcOfficial
            // 
            this.gcOfficial.Caption = "认证";
            this.gcOfficial.ColumnEdit = this.riicbImg;
            this.gcOfficial.FieldName = "OfficialImg";
            this.gcOfficial.ImageIndex = 0;
            this.gcOfficial.Name = "gcOfficial";
            this.gcOfficial.OptionsColumn.AllowEdit = false;
            this.gcOfficial.OptionsColumn.AllowFocus = false;
            this.gcOfficial.OptionsColumn.AllowMove = false;
            this.gcOfficial.OptionsColumn.AllowShowHide = false;
            this.gcOfficial.OptionsColumn.AllowSize = false;
            this.gcOfficial.OptionsColumn.FixedWidth = true;
            this.gcOfficial.Visible = true;
            this.gcOfficial.VisibleIndex = 6;
            this.gcOfficial.Width = 60;
            // 
            // riicbImg
            // 
            this.riicbImg.AutoHeight = false;
            this.riicbImg.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riicbImg.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.riicbImg.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "0", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "1", 1)});
            this.riicbImg.LargeImages = this.icImg;
            this.riicbImg.Name = "riicbImg";
            // 
            // icImg
            // 
            this.icImg.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("icImg.ImageStream")));
            this.icImg.Images.SetKeyName(0, "auth_official.png");
            this.icImg.Images.SetKeyName(1, "auth_partner.png");
            // 
            // gcDes
            // 
            this.gcDes.Caption = "描述";
            this.gcDes.FieldName = "Des";
            this.gcDes.Name = "gcDes";
            this.gcDes.OptionsColumn.AllowFocus = false;
            this.gcDes.OptionsColumn.AllowShowHide = false;
            this.gcDes.Visible = true;
            this.gcDes.VisibleIndex = 3;
            this.gcDes.Width = 423;
            // 
            // DLPImportRuleForm
            // 
            this.AcceptButton = this.sbImport;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(907, 559);
            this.Controls.Add(this.gcDetails);
            this.Controls.Add(this.panelControl1);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.ImeMode = System.Windows.Forms.ImeMode.On;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DLPImportRuleForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "导入授权软件";
            this.Load += new System.EventHandler(this.DLPImportRuleForm_Load);
            this.Shown += new System.EventHandler(this.DLPImportRuleForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.image)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riicbImg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icImg)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton sbImport;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Splitter splitter1;
        private DevExpress.XtraGrid.GridControl gcDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetails;
        private DevExpress.XtraGrid.Columns.GridColumn gcType;
        private DevExpress.XtraGrid.Columns.GridColumn gcIcon;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit image;
        private DevExpress.XtraGrid.Columns.GridColumn gcName;
        private DevExpress.XtraGrid.Columns.GridColumn gcKeyword;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gcOfficial;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox riicbImg;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraSplashScreen.SplashScreenManager wait;
        private DevExpress.XtraGrid.Columns.GridColumn gcVersion;
        private DevExpress.XtraGrid.Columns.GridColumn gcVersionOld;
        private DevExpress.Utils.ImageCollection icImg;
        private DevExpress.XtraGrid.Columns.GridColumn gcDes;
    }
}
