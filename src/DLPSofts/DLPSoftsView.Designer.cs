namespace NSEC.OneDLP.Views.DLPSofts
{
    partial class DLPSoftsView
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DLPSoftsView));
            this.sbOK = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lcVersion = new DevExpress.XtraEditors.LabelControl();
            this.teVersion = new DevExpress.XtraEditors.TextEdit();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.gcDetails = new DevExpress.XtraGrid.GridControl();
            this.gvDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcIcon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.image = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gcName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcKeyword = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riicbImg = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.cbeType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.teName = new DevExpress.XtraEditors.TextEdit();
            this.sbIcon = new DevExpress.XtraEditors.SimpleButton();
            this.lcName = new DevExpress.XtraEditors.LabelControl();
            this.lcType = new DevExpress.XtraEditors.LabelControl();
            this.teDes = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sbDelete = new DevExpress.XtraEditors.SimpleButton();
            this.sbAdd = new DevExpress.XtraEditors.SimpleButton();
            this.dxvpMsg = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.pmRightClick = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bbiSetting = new DevExpress.XtraBars.BarButtonItem();
            this.bmRight = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.sbSuffix = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.image)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riicbImg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxvpMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmRightClick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmRight)).BeginInit();
            this.SuspendLayout();
            // 
            // sbOK
            // 
            this.sbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbOK.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sbOK.Appearance.Options.UseFont = true;
            this.sbOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.sbOK.Location = new System.Drawing.Point(636, 13);
            this.sbOK.Name = "sbOK";
            this.sbOK.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbOK.Size = new System.Drawing.Size(80, 25);
            this.sbOK.TabIndex = 3;
            this.sbOK.Text = "确 定";
            this.sbOK.Click += new System.EventHandler(this.sbOK_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.lcVersion);
            this.panelControl1.Controls.Add(this.teVersion);
            this.panelControl1.Controls.Add(this.sbCancel);
            this.panelControl1.Controls.Add(this.splitter1);
            this.panelControl1.Controls.Add(this.sbOK);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 461);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(814, 50);
            this.panelControl1.TabIndex = 49;
            // 
            // lcVersion
            // 
            this.lcVersion.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcVersion.Location = new System.Drawing.Point(16, 18);
            this.lcVersion.Name = "lcVersion";
            this.lcVersion.Size = new System.Drawing.Size(43, 17);
            this.lcVersion.TabIndex = 69;
            this.lcVersion.Text = "版本号 :";
            // 
            // teVersion
            // 
            this.teVersion.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.teVersion.Location = new System.Drawing.Point(65, 15);
            this.teVersion.Name = "teVersion";
            this.teVersion.Size = new System.Drawing.Size(57, 20);
            this.teVersion.TabIndex = 68;
            this.teVersion.Validated += new System.EventHandler(this.Control_Validate);
            // 
            // sbCancel
            // 
            this.sbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCancel.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbCancel.Appearance.Options.UseFont = true;
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.Location = new System.Drawing.Point(722, 13);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbCancel.Size = new System.Drawing.Size(80, 25);
            this.sbCancel.TabIndex = 67;
            this.sbCancel.Text = "取消";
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
            // gcDetails
            // 
            this.gcDetails.Location = new System.Drawing.Point(12, 119);
            this.gcDetails.MainView = this.gvDetails;
            this.gcDetails.Name = "gcDetails";
            this.gcDetails.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.image,
            this.riicbImg});
            this.gcDetails.Size = new System.Drawing.Size(790, 326);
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
            this.gcIcon,
            this.gcName,
            this.gridColumn2,
            this.gcKeyword,
            this.gridColumn1});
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
            this.gvDetails.RowHeight = 24;
            this.gvDetails.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvDetails_RowClick);
            this.gvDetails.DoubleClick += new System.EventHandler(this.gvDetails_DoubleClick);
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
            this.gcIcon.Width = 30;
            // 
            // image
            // 
            this.image.Name = "image";
            // 
            // gcName
            // 
            this.gcName.Caption = "进程名";
            this.gcName.FieldName = "Process";
            this.gcName.Name = "gcName";
            this.gcName.OptionsColumn.AllowFocus = false;
            this.gcName.OptionsColumn.AllowShowHide = false;
            this.gcName.Visible = true;
            this.gcName.VisibleIndex = 0;
            this.gcName.Width = 156;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "描述";
            this.gridColumn2.FieldName = "Des";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowFocus = false;
            this.gridColumn2.OptionsColumn.AllowShowHide = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 479;
            // 
            // gcKeyword
            // 
            this.gcKeyword.Caption = "进程名";
            this.gcKeyword.FieldName = "Process";
            this.gcKeyword.Name = "gcKeyword";
            this.gcKeyword.OptionsColumn.AllowFocus = false;
            this.gcKeyword.OptionsColumn.AllowShowHide = false;
            this.gcKeyword.Width = 203;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "加密文件类型";
            this.gridColumn1.FieldName = "Filetype";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.OptionsColumn.AllowShowHide = false;
            this.gridColumn1.Width = 249;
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
            this.riicbImg.Name = "riicbImg";
            // 
            // cbeType
            // 
            this.cbeType.EnterMoveNextControl = true;
            this.cbeType.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cbeType.Location = new System.Drawing.Point(492, 24);
            this.cbeType.Name = "cbeType";
            this.cbeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeType.Size = new System.Drawing.Size(310, 20);
            this.cbeType.TabIndex = 52;
            this.cbeType.Validated += new System.EventHandler(this.Control_Validate);
            // 
            // teName
            // 
            this.teName.EnterMoveNextControl = true;
            this.teName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.teName.Location = new System.Drawing.Point(59, 24);
            this.teName.Name = "teName";
            this.teName.Size = new System.Drawing.Size(325, 20);
            this.teName.TabIndex = 51;
            this.teName.Validated += new System.EventHandler(this.Control_Validate);
            // 
            // sbIcon
            // 
            this.sbIcon.AllowFocus = false;
            this.sbIcon.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sbIcon.Appearance.Options.UseBackColor = true;
            this.sbIcon.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbIcon.Image = ((System.Drawing.Image)(resources.GetObject("sbIcon.Image")));
            this.sbIcon.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbIcon.Location = new System.Drawing.Point(390, 26);
            this.sbIcon.Name = "sbIcon";
            this.sbIcon.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbIcon.Size = new System.Drawing.Size(20, 20);
            this.sbIcon.TabIndex = 53;
            this.sbIcon.Click += new System.EventHandler(this.sbIcon_Click);
            // 
            // lcName
            // 
            this.lcName.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcName.Location = new System.Drawing.Point(16, 26);
            this.lcName.Name = "lcName";
            this.lcName.Size = new System.Drawing.Size(31, 17);
            this.lcName.TabIndex = 55;
            this.lcName.Text = "名称 :";
            // 
            // lcType
            // 
            this.lcType.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcType.Location = new System.Drawing.Point(449, 26);
            this.lcType.Name = "lcType";
            this.lcType.Size = new System.Drawing.Size(31, 17);
            this.lcType.TabIndex = 54;
            this.lcType.Text = "类型 :";
            // 
            // teDes
            // 
            this.teDes.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.teDes.Location = new System.Drawing.Point(59, 57);
            this.teDes.Name = "teDes";
            this.teDes.Size = new System.Drawing.Size(743, 20);
            this.teDes.TabIndex = 56;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(16, 59);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(31, 17);
            this.labelControl1.TabIndex = 57;
            this.labelControl1.Text = "描述 :";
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
            this.sbDelete.Location = new System.Drawing.Point(38, 93);
            this.sbDelete.Name = "sbDelete";
            this.sbDelete.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbDelete.Size = new System.Drawing.Size(20, 20);
            this.sbDelete.TabIndex = 87;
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
            this.sbAdd.Location = new System.Drawing.Point(12, 93);
            this.sbAdd.Name = "sbAdd";
            this.sbAdd.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbAdd.Size = new System.Drawing.Size(20, 20);
            this.sbAdd.TabIndex = 86;
            this.sbAdd.Click += new System.EventHandler(this.sbAdd_Click);
            // 
            // pmRightClick
            // 
            this.pmRightClick.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiSetting)});
            this.pmRightClick.Manager = this.bmRight;
            this.pmRightClick.Name = "pmRightClick";
            // 
            // bbiSetting
            // 
            this.bbiSetting.Caption = "设置";
            this.bbiSetting.Id = 0;
            this.bbiSetting.Name = "bbiSetting";
            this.bbiSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSetting_ItemClick);
            // 
            // bmRight
            // 
            this.bmRight.DockControls.Add(this.barDockControlTop);
            this.bmRight.DockControls.Add(this.barDockControlBottom);
            this.bmRight.DockControls.Add(this.barDockControlLeft);
            this.bmRight.DockControls.Add(this.barDockControlRight);
            this.bmRight.Form = this;
            this.bmRight.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbiSetting});
            this.bmRight.MaxItemId = 1;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(814, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 511);
            this.barDockControlBottom.Size = new System.Drawing.Size(814, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 511);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(814, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 511);
            // 
            // sbSuffix
            // 
            this.sbSuffix.AllowFocus = false;
            this.sbSuffix.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbSuffix.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sbSuffix.Appearance.Options.UseBackColor = true;
            this.sbSuffix.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbSuffix.Image = ((System.Drawing.Image)(resources.GetObject("sbSuffix.Image")));
            this.sbSuffix.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbSuffix.Location = new System.Drawing.Point(782, 93);
            this.sbSuffix.Name = "sbSuffix";
            this.sbSuffix.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbSuffix.Size = new System.Drawing.Size(20, 20);
            this.sbSuffix.TabIndex = 99;
            this.sbSuffix.Click += new System.EventHandler(this.sbSuffix_Click);
            // 
            // DLPSoftsView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(814, 511);
            this.Controls.Add(this.sbSuffix);
            this.Controls.Add(this.sbDelete);
            this.Controls.Add(this.sbAdd);
            this.Controls.Add(this.teDes);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.cbeType);
            this.Controls.Add(this.teName);
            this.Controls.Add(this.sbIcon);
            this.Controls.Add(this.lcName);
            this.Controls.Add(this.lcType);
            this.Controls.Add(this.gcDetails);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.ImeMode = System.Windows.Forms.ImeMode.On;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DLPSoftsView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "授权软件";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.image)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riicbImg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxvpMsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmRightClick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmRight)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton sbOK;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Splitter splitter1;
        private DevExpress.XtraGrid.GridControl gcDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetails;
        private DevExpress.XtraGrid.Columns.GridColumn gcIcon;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit image;
        private DevExpress.XtraGrid.Columns.GridColumn gcName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gcKeyword;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox riicbImg;
        private DevExpress.XtraEditors.ComboBoxEdit cbeType;
        private DevExpress.XtraEditors.TextEdit teName;
        private DevExpress.XtraEditors.SimpleButton sbIcon;
        private DevExpress.XtraEditors.LabelControl lcName;
        private DevExpress.XtraEditors.LabelControl lcType;
        private DevExpress.XtraEditors.TextEdit teDes;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton sbDelete;
        private DevExpress.XtraEditors.SimpleButton sbAdd;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxvpMsg;
        private DevExpress.XtraEditors.LabelControl lcVersion;
        private DevExpress.XtraEditors.TextEdit teVersion;
        private DevExpress.XtraBars.PopupMenu pmRightClick;
        private DevExpress.XtraBars.BarButtonItem bbiSetting;
        private DevExpress.XtraBars.BarManager bmRight;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SimpleButton sbSuffix;
    }
}
