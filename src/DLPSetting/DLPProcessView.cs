/*
 * Lists the approval workflows from DlpProcess.DlpProcessInfo in a one-column grid and works in
 * one of two modes, chosen by whether _markedGuid is null. While it is null, the add button and a
 * double-click open DLPProcessForm on a workflow, and the grid reloads once the dialog closes.
 * Once SetMode sets it, the add button is hidden, rows get check boxes, and every marking change
 * raises AfterCheckEvent. SetMode has to run before Load for the marked row to show, because
 * InitView marks rows only when it fills the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using NSEC.Controls;
using NSEC.Core.Models.DLP;
using NSEC.Core.Util;

namespace NSEC.OneDLP.Views.DLPSetting
{
    /// <summary>
    /// The approval workflows. On the settings tab they are added and edited (double-click);
    /// after SetMode the view is a chooser with one workflow marked, and each choice raises AfterCheckEvent.
    /// </summary>
    public class DLPProcessView : BaseModule
    {
        /// <summary>Null on the settings tab; in a chooser, the guid of the workflow marked at start.</summary>
        private string _markedGuid;

        private IContainer components;
        private LabelControl lcTitle;
        private SimpleButton sbAdd;
        private DevExpress.XtraGrid.GridControl gcDetails;
        private GridView gvDetails;
        private DevExpress.XtraGrid.Columns.GridColumn gcName;

        public event CommonEventHandler.TransmitEventHandler AfterCheckEvent;

        public DLPProcessView()
        {
            InitializeComponent();
        }

        /// <summary>Turns the view into a chooser with the workflow of this guid marked.</summary>
        public void SetMode(string guid)
        {
            // A null guid still puts the view into chooser mode, because only a non-null
            // _markedGuid means chooser; with the empty guid, only a row whose guid is also empty
            // gets marked.
            _markedGuid = guid ?? string.Empty;
            sbAdd.Visible = false;
            // In check-box row selection the selected rows are the marked ones, and
            // gvDetails_SelectionChanged cuts them down to one.
            gvDetails.OptionsSelection.MultiSelect = true;
            gvDetails.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
        }

        private void DLPProcessView_Load(object sender, EventArgs e)
        {
            InitView();
        }

        private void InitView()
        {
            // Reloading replaces the data source, so the marking is redone by the loop below.
            gcDetails.DataSource = DlpProcess.DlpProcessInfo();
            if (_markedGuid == null) return;
            for (int i = 0; i < gvDetails.DataRowCount; i++)
            {
                // Every row whose guid equals the marked one is selected, not just the first one
                // found.
                if (((DlpProcessData)gvDetails.GetRow(i)).guid.Equals(_markedGuid)) gvDetails.SelectRow(i);
            }
        }

        /// <summary>A chooser keeps one workflow marked; unmarking it hands on an empty choice.</summary>
        private void gvDetails_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // On the settings tab, selection is ordinary focus and raises nothing.
            if (_markedGuid == null) return;
            if (gvDetails.IsRowSelected(e.ControllerRow))
            {
                // Example: A is marked and the user ticks B, so A is unselected and B is
                // transmitted. If unselecting A raises this handler again, that call finds A
                // unselected and one row still selected, so nothing more is sent.
                foreach (var handle in gvDetails.GetSelectedRows())
                {
                    if (handle != e.ControllerRow) gvDetails.UnselectRow(handle);
                }
                var data = (DlpProcessData)gvDetails.GetRow(e.ControllerRow);
                Transmit(data.guid, data.name);
            }
            else if (gvDetails.SelectedRowsCount == 0)
            {
                // An empty guid and name tell the listener that no workflow is chosen.
                Transmit(string.Empty, string.Empty);
            }
        }

        private void Transmit(string guid, string name)
        {
            if (AfterCheckEvent != null)
            {
                // Value5 is always LinkType.Change, whether a workflow was picked or cleared.
                AfterCheckEvent(this, new CommonArgs { Value1 = guid, Value2 = name, Value5 = LinkType.Change });
            }
        }

        private void EditProcess(DlpProcessData data)
        {
            // For a new workflow this is an empty DlpProcessData built by sbAdd_Click.
            var form = new DLPProcessForm(data);
            form.ShowDialog();
            form.Dispose();
            // The dialog saves by itself; reloading also drops steps changed in a cancelled dialog.
            InitView();
        }

        private void sbAdd_Click(object sender, EventArgs e)
        {
            EditProcess(new DlpProcessData());
        }

        private void gvDetails_DoubleClick(object sender, EventArgs e)
        {
            var data = gvDetails.GetFocusedRow() as DlpProcessData;
            // In a chooser, a double-click only changes the marking and opens no editor.
            if (data != null && _markedGuid == null) EditProcess(data);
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
            lcTitle = new LabelControl();
            sbAdd = new SimpleButton();
            gcDetails = new DevExpress.XtraGrid.GridControl();
            gvDetails = new GridView();
            gcName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((ISupportInitialize)gcDetails).BeginInit();
            ((ISupportInitialize)gvDetails).BeginInit();
            SuspendLayout();
            // lcTitle
            lcTitle.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lcTitle.Location = new Point(0, 3);
            lcTitle.Name = "lcTitle";
            lcTitle.Text = "审批流程：";
            // sbAdd
            sbAdd.AllowFocus = false;
            sbAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            sbAdd.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            sbAdd.Image = Properties.Resources.add;
            sbAdd.ImageLocation = ImageLocation.MiddleCenter;
            sbAdd.Location = new Point(513, 0);
            sbAdd.Name = "sbAdd";
            sbAdd.Size = new Size(20, 20);
            sbAdd.Click += new EventHandler(sbAdd_Click);
            // gcDetails
            gcDetails.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gcDetails.Location = new Point(0, 26);
            gcDetails.MainView = gvDetails;
            gcDetails.Name = "gcDetails";
            gcDetails.Size = new Size(533, 239);
            gcDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvDetails });
            // gvDetails
            gvDetails.Appearance.EvenRow.BackColor = Color.FromArgb(250, 250, 250);
            gvDetails.Appearance.EvenRow.Options.UseBackColor = true;
            gvDetails.Columns.AddRange(new[] { gcName });
            gvDetails.GridControl = gcDetails;
            gvDetails.Name = "gvDetails";
            gvDetails.OptionsView.EnableAppearanceEvenRow = true;
            gvDetails.RowHeight = 30;
            gvDetails.DoubleClick += new EventHandler(gvDetails_DoubleClick);
            gvDetails.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(gvDetails_SelectionChanged);
            // gcName
            gcName.Caption = "名称";
            gcName.FieldName = "name";
            gcName.Name = "gcName";
            gcName.Visible = true;
            gcName.VisibleIndex = 0;
            // DLPProcessView
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(gcDetails);
            Controls.Add(sbAdd);
            Controls.Add(lcTitle);
            Name = "DLPProcessView";
            Size = new Size(533, 265);
            Load += new EventHandler(DLPProcessView_Load);
            ((ISupportInitialize)gcDetails).EndInit();
            ((ISupportInitialize)gvDetails).EndInit();
            ResumeLayout(false);
        }
    }
}
