/*
 * Shows one decryption request without allowing edits: a header label with the requester,
 * department, time, file count and reason, and below it a grid of every approver's result. The
 * constructor fills both from the DeAppDatas it is given, so the form is ready to show once built.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using NSEC.Core.Models.DLP;

namespace NSEC.OneDLP.Views.DLPApproval
{
    /// <summary>The details of a decryption request and each approver's result on each step.</summary>
    public class DeAppInfoForm : XtraForm
    {
        private IContainer components;
        private PanelControl panelControl1;
        private Splitter splitter1;
        private SimpleButton sbClose;
        private LabelControl lcDetails;
        private DevExpress.XtraGrid.GridControl gcSteps;
        private GridView gvSteps;
        private DevExpress.XtraGrid.Columns.GridColumn gcStep;
        private DevExpress.XtraGrid.Columns.GridColumn gcProcessor;
        private DevExpress.XtraGrid.Columns.GridColumn gcState;
        private DevExpress.XtraGrid.Columns.GridColumn gcReason;

        public DeAppInfoForm(DeAppDatas data)
        {
            InitializeComponent();
            // The time uses a fixed 24-hour pattern, so 3:05 pm shows as 15:05:00.
            lcDetails.Text = string.Format("用户名: {0}    部门: {1}    申请时间: {2:yyyy-MM-dd HH:mm:ss}    文件个数: {3}\r\n申请理由: {4}",
                data.uname, data.deptName, data.date, data.fileCount, data.reason);
            // Results of all steps flatten into one list, steps by ascending rank and each step's
            // results in their own order; with ranks 2 then 1 stored, rank 1's results come first.
            gcSteps.DataSource = data.ApprovalProcesses.OrderBy(s => s.rank).SelectMany(s => s.ProcessResults).ToList();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Columns bind by FieldName to each result's stepName, processorName, state and reason;
        /// Esc closes through sbClose.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            panelControl1 = new PanelControl();
            splitter1 = new Splitter();
            sbClose = new SimpleButton();
            lcDetails = new LabelControl();
            gcSteps = new DevExpress.XtraGrid.GridControl();
            gvSteps = new GridView();
            gcStep = new DevExpress.XtraGrid.Columns.GridColumn();
            gcProcessor = new DevExpress.XtraGrid.Columns.GridColumn();
            gcState = new DevExpress.XtraGrid.Columns.GridColumn();
            gcReason = new DevExpress.XtraGrid.Columns.GridColumn();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)gcSteps).BeginInit();
            ((ISupportInitialize)gvSteps).BeginInit();
            SuspendLayout();
            // panelControl1
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Controls.Add(splitter1);
            panelControl1.Controls.Add(sbClose);
            panelControl1.Dock = DockStyle.Bottom;
            panelControl1.Location = new Point(0, 372);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(684, 50);
            // splitter1
            splitter1.BackColor = Color.FromArgb(194, 196, 203);
            splitter1.BorderStyle = BorderStyle.Fixed3D;
            splitter1.Dock = DockStyle.Top;
            splitter1.Name = "splitter1";
            splitter1.Size = new Size(684, 1);
            splitter1.TabStop = false;
            // sbClose
            sbClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            sbClose.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            sbClose.Appearance.Options.UseFont = true;
            sbClose.DialogResult = DialogResult.Cancel;
            sbClose.Location = new Point(593, 12);
            sbClose.Name = "sbClose";
            sbClose.Size = new Size(79, 26);
            sbClose.Text = "关闭";
            // lcDetails
            lcDetails.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lcDetails.Location = new Point(12, 12);
            lcDetails.Name = "lcDetails";
            // gcSteps
            gcSteps.Location = new Point(12, 60);
            gcSteps.MainView = gvSteps;
            gcSteps.Name = "gcSteps";
            gcSteps.Size = new Size(660, 300);
            gcSteps.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvSteps });
            // gvSteps
            gvSteps.Columns.AddRange(new[] { gcStep, gcProcessor, gcState, gcReason });
            gvSteps.GridControl = gcSteps;
            gvSteps.Name = "gvSteps";
            gvSteps.OptionsBehavior.Editable = false;
            // gcStep
            gcStep.Caption = "审批环节";
            gcStep.FieldName = "stepName";
            gcStep.Name = "gcStep";
            gcStep.VisibleIndex = 0;
            // gcProcessor
            gcProcessor.Caption = "审批人员";
            gcProcessor.FieldName = "processorName";
            gcProcessor.Name = "gcProcessor";
            gcProcessor.VisibleIndex = 1;
            // gcState
            gcState.Caption = "结果";
            gcState.FieldName = "state";
            gcState.Name = "gcState";
            gcState.VisibleIndex = 2;
            // gcReason
            gcReason.Caption = "意见";
            gcReason.FieldName = "reason";
            gcReason.Name = "gcReason";
            gcReason.VisibleIndex = 3;
            // DeAppInfoForm
            AutoScaleMode = AutoScaleMode.None;
            CancelButton = sbClose;
            ClientSize = new Size(684, 422);
            Controls.Add(gcSteps);
            Controls.Add(lcDetails);
            Controls.Add(panelControl1);
            FormBorderEffect = FormBorderEffect.Shadow;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DeAppInfoForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "申请详情";
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)gcSteps).EndInit();
            ((ISupportInitialize)gvSteps).EndInit();
            ResumeLayout(false);
        }
    }
}
