namespace NSEC.OneDLP.Views.DLPApproval
{
    partial class DLPApprovalView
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DLPApprovalView));
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            this.gcdetails = new DevExpress.XtraGrid.GridControl();
            this.gvdetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcDept = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcFilecount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAppreason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcApptime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ilColumns = new System.Windows.Forms.ImageList();
            this.riicbImg = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.icImg = new DevExpress.Utils.ImageCollection();
            this.pmRightClick = new DevExpress.XtraBars.PopupMenu();
            this.bbiView = new DevExpress.XtraBars.BarButtonItem();
            this.bbiReplication = new DevExpress.XtraBars.BarButtonItem();
            this.bmRightClick = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.tcState = new NSEC.Controls.FlatButton();
            this.tileGroup1 = new DevExpress.XtraEditors.TileGroup();
            this.tiPending = new DevExpress.XtraEditors.TileItem();
            this.tiApproval = new DevExpress.XtraEditors.TileItem();
            this.tiRejected = new DevExpress.XtraEditors.TileItem();
            this.pcHeader = new DevExpress.XtraEditors.PanelControl();
            this.pcDetail = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcdetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvdetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riicbImg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icImg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmRightClick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmRightClick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcHeader)).BeginInit();
            this.pcHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcDetail)).BeginInit();
            this.pcDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcdetails
            // 
            this.gcdetails.BackgroundImage = global::NSEC.OneDLP.Properties.Resources.noDeApp;
            this.gcdetails.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.gcdetails.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gcdetails.EmbeddedNavigator
            // 
            this.gcdetails.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcdetails.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcdetails.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcdetails.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcdetails.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gcdetails.Location = new System.Drawing.Point(0, 0);
            this.gcdetails.MainView = this.gvdetails;
            this.gcdetails.Name = "gcdetails";
            this.gcdetails.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riicbImg});
            this.gcdetails.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gcdetails.ShowOnlyPredefinedDetails = true;
            this.gcdetails.Size = new System.Drawing.Size(738, 374);
            this.gcdetails.TabIndex = 5;
            this.gcdetails.UseEmbeddedNavigator = true;
            this.gcdetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvdetails});
            // 
            // gvdetails
            // 
            this.gvdetails.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.gvdetails.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvdetails.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.gvdetails.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvdetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcDept,
            this.gcUName,
            this.gcFilecount,
            this.gcAppreason,
            this.gcApptime,
            this.gcState});
            this.gvdetails.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gvdetails.GridControl = this.gcdetails;
            this.gvdetails.Images = this.ilColumns;
            this.gvdetails.Name = "gvdetails";
            this.gvdetails.OptionsBehavior.Editable = false;
            this.gvdetails.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvdetails.OptionsView.EnableAppearanceEvenRow = true;
            this.gvdetails.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gvdetails.OptionsView.ShowIndicator = false;
            this.gvdetails.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvdetails.RowHeight = 40;
            this.gvdetails.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvdetails_RowClick);
            this.gvdetails.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvdetails_RowCellStyle);
            this.gvdetails.DoubleClick += new System.EventHandler(this.gvdetails_DoubleClick);
            // 
            // gcDept
            // 
            this.gcDept.Caption = "部门";
            this.gcDept.FieldName = "deptName";
            this.gcDept.Name = "gcDept";
            this.gcDept.OptionsColumn.AllowFocus = false;
            this.gcDept.OptionsColumn.AllowShowHide = false;
            this.gcDept.Visible = true;
            this.gcDept.VisibleIndex = 0;
            this.gcDept.Width = 42;
            // 
            // gcUName
            // 
            this.gcUName.Caption = "用户名";
            this.gcUName.FieldName = "uname";
            this.gcUName.Name = "gcUName";
            this.gcUName.OptionsColumn.AllowFocus = false;
            this.gcUName.OptionsColumn.AllowShowHide = false;
            this.gcUName.Visible = true;
            this.gcUName.VisibleIndex = 1;
            this.gcUName.Width = 57;
            // 
            // gcFilecount
            // 
            this.gcFilecount.Caption = "文件个数";
            this.gcFilecount.FieldName = "fileCount";
            this.gcFilecount.Name = "gcFilecount";
            this.gcFilecount.OptionsColumn.AllowFocus = false;
            this.gcFilecount.OptionsColumn.AllowMove = false;
            this.gcFilecount.OptionsColumn.AllowShowHide = false;
            this.gcFilecount.OptionsColumn.AllowSize = false;
            this.gcFilecount.OptionsColumn.FixedWidth = true;
            this.gcFilecount.Visible = true;
            this.gcFilecount.VisibleIndex = 2;
            this.gcFilecount.Width = 60;
            // 
            // gcAppreason
            // 
            this.gcAppreason.Caption = "申请理由";
            this.gcAppreason.FieldName = "reason";
            this.gcAppreason.Name = "gcAppreason";
            this.gcAppreason.OptionsColumn.AllowFocus = false;
            this.gcAppreason.OptionsColumn.AllowShowHide = false;
            this.gcAppreason.Visible = true;
            this.gcAppreason.VisibleIndex = 3;
            this.gcAppreason.Width = 185;
            // 
            // gcApptime
            // 
            this.gcApptime.Caption = "申请时间";
            this.gcApptime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gcApptime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcApptime.FieldName = "date";
            this.gcApptime.Name = "gcApptime";
            this.gcApptime.OptionsColumn.AllowFocus = false;
            this.gcApptime.OptionsColumn.AllowMove = false;
            this.gcApptime.OptionsColumn.AllowShowHide = false;
            this.gcApptime.OptionsColumn.AllowSize = false;
            this.gcApptime.OptionsColumn.FixedWidth = true;
            this.gcApptime.Visible = true;
            this.gcApptime.VisibleIndex = 4;
            this.gcApptime.Width = 135;
            // 
            // gcState
            // 
            this.gcState.Caption = "状态";
            this.gcState.FieldName = "adminState";
            this.gcState.Name = "gcState";
            this.gcState.OptionsColumn.AllowFocus = false;
            this.gcState.OptionsColumn.AllowMove = false;
            this.gcState.OptionsColumn.AllowShowHide = false;
            this.gcState.OptionsColumn.AllowSize = false;
            this.gcState.OptionsColumn.FixedWidth = true;
            this.gcState.Visible = true;
            this.gcState.VisibleIndex = 5;
            this.gcState.Width = 80;
            // 
            // ilColumns
            // 
            this.ilColumns.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilColumns.ImageStream")));
            this.ilColumns.TransparentColor = System.Drawing.Color.Transparent;
            this.ilColumns.Images.SetKeyName(0, "Importance.png");
            this.ilColumns.Images.SetKeyName(1, "Icon.png");
            this.ilColumns.Images.SetKeyName(2, "Attach.png");
            this.ilColumns.Images.SetKeyName(3, "Whatched.png");
            // 
            // riicbImg
            // 
            this.riicbImg.AutoHeight = false;
            this.riicbImg.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riicbImg.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.riicbImg.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("和工作无关的网站", ((short)(0)), 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("和工作相关的网站", ((short)(1)), 0)});
            this.riicbImg.Name = "riicbImg";
            this.riicbImg.SmallImages = this.icImg;
            // 
            // icImg
            // 
            this.icImg.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("icImg.ImageStream")));
            this.icImg.Images.SetKeyName(0, "tick-small.png");
            this.icImg.Images.SetKeyName(1, "exclamation-small.png");
            this.icImg.Images.SetKeyName(2, "star_small_half.png");
            // 
            // pmRightClick
            // 
            this.pmRightClick.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiView, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiReplication)});
            this.pmRightClick.Manager = this.bmRightClick;
            this.pmRightClick.Name = "pmRightClick";
            // 
            // bbiView
            // 
            this.bbiView.Caption = "申请详情";
            this.bbiView.Id = 7;
            this.bbiView.Name = "bbiView";
            this.bbiView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiView_ItemClick);
            // 
            // bbiReplication
            // 
            this.bbiReplication.Caption = "进行审批";
            this.bbiReplication.Id = 0;
            this.bbiReplication.Name = "bbiReplication";
            this.bbiReplication.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiReplication_ItemClick);
            // 
            // bmRightClick
            // 
            this.bmRightClick.DockControls.Add(this.barDockControlTop);
            this.bmRightClick.DockControls.Add(this.barDockControlBottom);
            this.bmRightClick.DockControls.Add(this.barDockControlLeft);
            this.bmRightClick.DockControls.Add(this.barDockControlRight);
            this.bmRightClick.Form = this;
            this.bmRightClick.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbiReplication,
            this.bbiView});
            this.bmRightClick.MaxItemId = 8;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(738, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 421);
            this.barDockControlBottom.Size = new System.Drawing.Size(738, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 421);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(738, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 421);
            // 
            // tcState
            // 
            this.tcState.AllowDrag = false;
            this.tcState.AllowSelectedItem = true;
            this.tcState.AppearanceItem.Hovered.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tcState.AppearanceItem.Hovered.Options.UseFont = true;
            this.tcState.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(116)))), ((int)(((byte)(189)))));
            this.tcState.AppearanceItem.Normal.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.tcState.AppearanceItem.Normal.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tcState.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tcState.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tcState.AppearanceItem.Normal.Options.UseFont = true;
            this.tcState.AppearanceItem.Pressed.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tcState.AppearanceItem.Pressed.Options.UseFont = true;
            this.tcState.AppearanceItem.Selected.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.tcState.AppearanceItem.Selected.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tcState.AppearanceItem.Selected.Options.UseBackColor = true;
            this.tcState.AppearanceItem.Selected.Options.UseFont = true;
            this.tcState.AppearanceText.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tcState.AppearanceText.Options.UseFont = true;
            this.tcState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcState.DragSize = new System.Drawing.Size(0, 0);
            this.tcState.Groups.Add(this.tileGroup1);
            this.tcState.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tcState.IndentBetweenItems = 0;
            this.tcState.ItemSize = 100;
            this.tcState.LargeItemWidth = 200;
            this.tcState.Location = new System.Drawing.Point(0, 0);
            this.tcState.Margin = new System.Windows.Forms.Padding(0);
            this.tcState.MaxId = 5;
            this.tcState.Name = "tcState";
            this.tcState.Padding = new System.Windows.Forms.Padding(0);
            this.tcState.Size = new System.Drawing.Size(738, 47);
            this.tcState.TabIndex = 1;
            this.tcState.Text = "时间选择";
            this.tcState.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            // 
            // tileGroup1
            // 
            this.tileGroup1.Items.Add(this.tiPending);
            this.tileGroup1.Items.Add(this.tiApproval);
            this.tileGroup1.Items.Add(this.tiRejected);
            this.tileGroup1.Name = "tileGroup1";
            this.tileGroup1.Text = "tileGroup1";
            // 
            // tiPending
            // 
            this.tiPending.AppearanceItem.Normal.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tiPending.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement1.Text = "待审批";
            this.tiPending.Elements.Add(tileItemElement1);
            this.tiPending.Id = 2;
            this.tiPending.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tiPending.Name = "tiPending";
            this.tiPending.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // tiApproval
            // 
            this.tiApproval.AppearanceItem.Normal.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tiApproval.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement2.Text = "审批通过";
            this.tiApproval.Elements.Add(tileItemElement2);
            this.tiApproval.Id = 1;
            this.tiApproval.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tiApproval.Name = "tiApproval";
            this.tiApproval.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // tiRejected
            // 
            this.tiRejected.AppearanceItem.Normal.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tiRejected.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement3.Text = "审批驳回";
            this.tiRejected.Elements.Add(tileItemElement3);
            this.tiRejected.Id = 0;
            this.tiRejected.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tiRejected.Name = "tiRejected";
            this.tiRejected.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // pcHeader
            // 
            this.pcHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcHeader.Controls.Add(this.tcState);
            this.pcHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcHeader.Location = new System.Drawing.Point(0, 0);
            this.pcHeader.Name = "pcHeader";
            this.pcHeader.Size = new System.Drawing.Size(738, 47);
            this.pcHeader.TabIndex = 15;
            // 
            // pcDetail
            // 
            this.pcDetail.Appearance.BackColor = System.Drawing.Color.White;
            this.pcDetail.Appearance.Options.UseBackColor = true;
            this.pcDetail.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcDetail.Controls.Add(this.gcdetails);
            this.pcDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcDetail.Location = new System.Drawing.Point(0, 47);
            this.pcDetail.Name = "pcDetail";
            this.pcDetail.Size = new System.Drawing.Size(738, 374);
            this.pcDetail.TabIndex = 16;
            // 
            // DLPApprovalView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pcDetail);
            this.Controls.Add(this.pcHeader);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "DLPApprovalView";
            this.Size = new System.Drawing.Size(738, 421);
            this.Invalidated += new System.Windows.Forms.InvalidateEventHandler(this.InvalidatedAgent);
            ((System.ComponentModel.ISupportInitialize)(this.gcdetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvdetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riicbImg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icImg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmRightClick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmRightClick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcHeader)).EndInit();
            this.pcHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcDetail)).EndInit();
            this.pcDetail.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private NSEC.Controls.FlatButton tcState;
        private DevExpress.XtraEditors.TileGroup tileGroup1;
        private DevExpress.XtraEditors.TileItem tiPending;
        private DevExpress.XtraEditors.TileItem tiApproval;
        private DevExpress.XtraEditors.TileItem tiRejected;
        private DevExpress.XtraGrid.GridControl gcdetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gvdetails;
        private DevExpress.XtraGrid.Columns.GridColumn gcUName;
        private DevExpress.XtraGrid.Columns.GridColumn gcAppreason;
        private DevExpress.XtraGrid.Columns.GridColumn gcApptime;
        private DevExpress.XtraGrid.Columns.GridColumn gcDept;
        private DevExpress.XtraBars.PopupMenu pmRightClick;
        private DevExpress.XtraBars.BarButtonItem bbiReplication;
        private DevExpress.XtraBars.BarManager bmRightClick;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl pcHeader;
        private DevExpress.XtraEditors.PanelControl pcDetail;
        private DevExpress.Utils.ImageCollection icImg;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox riicbImg;
        private System.Windows.Forms.ImageList ilColumns;
        private DevExpress.XtraGrid.Columns.GridColumn gcFilecount;
        private DevExpress.XtraBars.BarButtonItem bbiView;
        private DevExpress.XtraGrid.Columns.GridColumn gcState;



    }
}
