/*
 * Lists the software entries from DLPType.GetDesSofts in a checkbox grid grouped by type, and
 * checks those whose Guid is already in the caller's list. On confirm it rewrites the caller's two
 * lists in place. The form holds the same list objects passed to its constructor, so results reach
 * the caller through them rather than through a return value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using NSEC.Core.Models.DLP;

namespace NSEC.OneDLP.Views.DLPSetting
{
    public class DLPBackupRuleForm : XtraForm
    {
        /// <summary>
        /// Same list instance the caller passed in, cleared and refilled on confirm; index i here
        /// matches index i in _types.
        /// </summary>
        List<string> _guids;
        List<string> _types;

        private IContainer components;
        private SimpleButton sbImport;
        private PanelControl panelControl1;
        private System.Windows.Forms.Splitter splitter1;
        private DevExpress.XtraGrid.GridControl gcDetails;
        private GridView gvDetails;
        private DevExpress.XtraGrid.Columns.GridColumn gcType;
        private DevExpress.XtraGrid.Columns.GridColumn gcIcon;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit image;
        private DevExpress.XtraGrid.Columns.GridColumn gcName;
        private DevExpress.XtraGrid.Columns.GridColumn gcKeyword;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gcOfficial;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox riicbImg;
        private LabelControl labelControl1;
        private DevExpress.Utils.ImageCollection icImg;
        private DevExpress.XtraGrid.Columns.GridColumn gcDes;

        public DLPBackupRuleForm(ref List<string> guids, ref List<string> types)
        {
            InitializeComponent();
            _guids = guids;
            _types = types;
        }

        /// <summary>
        /// Row handles 0 to DataRowCount-1 are data rows, so group rows never enter this loop; a
        /// row is checked when its Guid appears in _guids.
        /// </summary>
        private void DLPBackupRuleForm_Load(object sender, EventArgs e)
        {
            var list = DLPType.GetDesSofts();
            gcDetails.DataSource = list;
            for (int i = 0; i < gvDetails.DataRowCount; i++)
            {
                var s = gvDetails.GetRow(i) as SoftRuleData;
                if (s != null && _guids.Contains(s.Guid))
                {
                    gvDetails.SelectRow(i);
                }
            }
        }

        /// <summary>
        /// Keeps the confirm button disabled while no row is checked.
        /// </summary>
        private void gvDetails_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            sbImport.Enabled = gvDetails.SelectedRowsCount > 0;
        }

        private void sbImport_Click(object sender, EventArgs e)
        {
            // Group rows have negative handles and can be checked through their group checkbox, so
            // they are filtered out before rows are read as SoftRuleData.
            var rules = gvDetails.GetSelectedRows().Where(s => s >= 0).Select(i => gvDetails.GetRow(i) as SoftRuleData).ToList();
            // Both lists are emptied first, so unchecking a preselected row drops it from the
            // result.
            _guids.Clear();
            _types.Clear();
            foreach (var rule in rules)
            {
                _guids.Add(rule.Guid);
                // Each suffix gets a trailing semicolon: suffixes doc and xls give "doc;xls;", and
                // an empty suffix list gives an empty string.
                _types.Add(rule.CryptSuffix.Aggregate(string.Empty, (current, s) => current + string.Format("{0};", s)));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(DLPBackupRuleForm));
            sbImport = new SimpleButton();
            panelControl1 = new PanelControl();
            labelControl1 = new LabelControl();
            splitter1 = new System.Windows.Forms.Splitter();
            gcDetails = new DevExpress.XtraGrid.GridControl();
            gvDetails = new GridView();
            gcType = new DevExpress.XtraGrid.Columns.GridColumn();
            gcIcon = new DevExpress.XtraGrid.Columns.GridColumn();
            image = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            gcName = new DevExpress.XtraGrid.Columns.GridColumn();
            gcDes = new DevExpress.XtraGrid.Columns.GridColumn();
            gcKeyword = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gcOfficial = new DevExpress.XtraGrid.Columns.GridColumn();
            riicbImg = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            icImg = new DevExpress.Utils.ImageCollection(components);
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)gcDetails).BeginInit();
            ((ISupportInitialize)gvDetails).BeginInit();
            ((ISupportInitialize)image).BeginInit();
            ((ISupportInitialize)riicbImg).BeginInit();
            ((ISupportInitialize)icImg).BeginInit();
            SuspendLayout();
            // sbImport
            sbImport.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            sbImport.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            sbImport.Appearance.Options.UseFont = true;
            sbImport.DialogResult = DialogResult.OK;
            sbImport.Enabled = false;
            sbImport.Location = new Point(816, 12);
            sbImport.Name = "sbImport";
            sbImport.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            sbImport.Size = new Size(79, 26);
            sbImport.TabIndex = 3;
            sbImport.Text = "确定";
            sbImport.Click += new EventHandler(sbImport_Click);
            // panelControl1
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Controls.Add(labelControl1);
            panelControl1.Controls.Add(splitter1);
            panelControl1.Controls.Add(sbImport);
            panelControl1.Dock = DockStyle.Bottom;
            panelControl1.Location = new Point(0, 509);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(907, 50);
            panelControl1.TabIndex = 49;
            // labelControl1
            labelControl1.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelControl1.Location = new Point(12, 17);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(144, 17);
            labelControl1.TabIndex = 67;
            labelControl1.Text = "选择您要导入的授权软件。";
            // splitter1
            splitter1.BackColor = Color.FromArgb(194, 196, 203);
            splitter1.BorderStyle = BorderStyle.Fixed3D;
            splitter1.Cursor = Cursors.Default;
            splitter1.Dock = DockStyle.Top;
            splitter1.Location = new Point(0, 0);
            splitter1.Name = "splitter1";
            splitter1.Size = new Size(907, 1);
            splitter1.TabIndex = 66;
            splitter1.TabStop = false;
            // gcDetails
            gcDetails.Location = new Point(12, 12);
            gcDetails.MainView = gvDetails;
            gcDetails.Name = "gcDetails";
            gcDetails.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { image, riicbImg });
            gcDetails.Size = new Size(883, 481);
            gcDetails.TabIndex = 50;
            gcDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvDetails });
            // gvDetails
            gvDetails.Appearance.EvenRow.BackColor = Color.FromArgb(250, 250, 250);
            gvDetails.Appearance.EvenRow.Options.UseBackColor = true;
            gvDetails.Appearance.HorzLine.BackColor = Color.FromArgb(237, 237, 237);
            gvDetails.Appearance.HorzLine.Options.UseBackColor = true;
            gvDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gcType, gcIcon, gcName, gcDes, gcKeyword, gridColumn1, gcOfficial });
            gvDetails.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            gvDetails.GridControl = gcDetails;
            gvDetails.GroupCount = 1;
            gvDetails.Name = "gvDetails";
            gvDetails.OptionsBehavior.AutoExpandAllGroups = true;
            gvDetails.OptionsCustomization.AllowQuickHideColumns = false;
            gvDetails.OptionsSelection.MultiSelect = true;
            gvDetails.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gvDetails.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            gvDetails.OptionsView.AllowHtmlDrawHeaders = true;
            gvDetails.OptionsView.EnableAppearanceEvenRow = true;
            gvDetails.OptionsView.ShowGroupPanel = false;
            gvDetails.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            gvDetails.OptionsView.ShowIndicator = false;
            gvDetails.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            gvDetails.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gcType, DevExpress.Data.ColumnSortOrder.Ascending) });
            gvDetails.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(gvDetails_SelectionChanged);
            // gcType
            gcType.Caption = "软件类型";
            gcType.FieldName = "Type";
            gcType.Name = "gcType";
            gcType.OptionsColumn.AllowFocus = false;
            gcType.OptionsColumn.AllowShowHide = false;
            gcType.Visible = true;
            gcType.VisibleIndex = 3;
            gcType.Width = 193;
            // gcIcon
            gcIcon.Caption = "gridColumn2";
            gcIcon.ColumnEdit = image;
            gcIcon.FieldName = "Icon";
            gcIcon.Name = "gcIcon";
            gcIcon.OptionsColumn.AllowFocus = false;
            gcIcon.OptionsColumn.AllowMove = false;
            gcIcon.OptionsColumn.AllowShowHide = false;
            gcIcon.OptionsColumn.AllowSize = false;
            gcIcon.OptionsColumn.FixedWidth = true;
            gcIcon.OptionsColumn.ShowCaption = false;
            gcIcon.Visible = true;
            gcIcon.VisibleIndex = 1;
            gcIcon.Width = 30;
            // image
            image.Name = "image";
            // gcName
            gcName.Caption = "软件名称";
            gcName.FieldName = "Name";
            gcName.Name = "gcName";
            gcName.OptionsColumn.AllowFocus = false;
            gcName.OptionsColumn.AllowShowHide = false;
            gcName.Visible = true;
            gcName.VisibleIndex = 2;
            gcName.Width = 153;
            // gcDes
            gcDes.Caption = "描述";
            gcDes.FieldName = "Des";
            gcDes.Name = "gcDes";
            gcDes.OptionsColumn.AllowFocus = false;
            gcDes.OptionsColumn.AllowShowHide = false;
            gcDes.Visible = true;
            gcDes.VisibleIndex = 3;
            gcDes.Width = 423;
            // gcKeyword
            gcKeyword.Caption = "进程名";
            gcKeyword.FieldName = "Process";
            gcKeyword.Name = "gcKeyword";
            gcKeyword.OptionsColumn.AllowFocus = false;
            gcKeyword.OptionsColumn.AllowShowHide = false;
            gcKeyword.Width = 142;
            // gridColumn1
            gridColumn1.Caption = "加密文件类型";
            gridColumn1.FieldName = "Filetype";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowFocus = false;
            gridColumn1.OptionsColumn.AllowShowHide = false;
            gridColumn1.Width = 306;
            // gcOfficial
            gcOfficial.Caption = "认证";
            gcOfficial.ColumnEdit = riicbImg;
            gcOfficial.FieldName = "OfficialImg";
            gcOfficial.ImageIndex = 0;
            gcOfficial.Name = "gcOfficial";
            gcOfficial.OptionsColumn.AllowEdit = false;
            gcOfficial.OptionsColumn.AllowFocus = false;
            gcOfficial.OptionsColumn.AllowMove = false;
            gcOfficial.OptionsColumn.AllowShowHide = false;
            gcOfficial.OptionsColumn.AllowSize = false;
            gcOfficial.OptionsColumn.FixedWidth = true;
            gcOfficial.Width = 60;
            // riicbImg
            riicbImg.AutoHeight = false;
            riicbImg.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            riicbImg.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            riicbImg.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "0", 0),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "1", 1) });
            riicbImg.LargeImages = icImg;
            riicbImg.Name = "riicbImg";
            // icImg
            icImg.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("icImg.ImageStream");
            icImg.Images.SetKeyName(0, "auth_official.png");
            icImg.Images.SetKeyName(1, "auth_partner.png");
            // DLPBackupRuleForm
            AcceptButton = sbImport;
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(907, 559);
            Controls.Add(gcDetails);
            Controls.Add(panelControl1);
            FormBorderEffect = FormBorderEffect.Shadow;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ImeMode = ImeMode.On;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DLPBackupRuleForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "授权软件";
            Load += new EventHandler(DLPBackupRuleForm_Load);
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((ISupportInitialize)gcDetails).EndInit();
            ((ISupportInitialize)gvDetails).EndInit();
            ((ISupportInitialize)image).EndInit();
            ((ISupportInitialize)riicbImg).EndInit();
            ((ISupportInitialize)icImg).EndInit();
            ResumeLayout(false);
        }
    }
}
