/*
 * Shows a decryption request's reason and files, and offers agree and reject only while isApprval
 * is set and the request is pending. Agreeing writes this administrator's result through
 * DlpApproval.DlpApprovalReq; rejecting opens DLPRequestRejectForm. Either success sets
 * DialogResult to OK, which closes the form and tells the caller a decision was made.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NSEC.Core;
using NSEC.Core.Models.DLP;

namespace NSEC.OneDLP.Views.DLPApproval
{
    /// <summary>
    /// The files and reason of a decryption request. When the request waits for this administrator,
    /// it is approved or rejected here and the form closes with OK; otherwise the files are only shown.
    /// </summary>
    public class ReplicationForm : XtraForm
    {
        private readonly DeAppDatas _data;

        private IContainer components;
        private PanelControl panelControl1;
        private Splitter splitter1;
        private SimpleButton sbAgree;
        private SimpleButton sbReject;
        private SimpleButton sbClose;
        private LabelControl lcReason;
        private MemoEdit meReason;
        private LabelControl lcFiles;
        private MemoEdit meFiles;

        public ReplicationForm(DeAppDatas data)
        {
            InitializeComponent();
            _data = data;
            meReason.Text = data.reason;
            // Each file path becomes one line of the read-only memo.
            meFiles.Lines = data.files.ToArray();
            bool approving = data.isApprval && data.state == DlpApproval.Pending;
            sbAgree.Visible = sbReject.Visible = approving;
            Text = approving ? "进行审批" : "文件查看";
        }

        private void sbAgree_Click(object sender, EventArgs e)
        {
            // The step is the first, by rank, that holds this administrator's pending result; its rank
            // is its place in that order, as DLPRequestRejectForm sends it.
            var steps = _data.ApprovalProcesses.OrderBy(s => s.rank).ToList();
            int index = steps.FindIndex(s => s.ProcessResults.Any(r => r.processor.Equals(AppProfile.Token.ID) && r.result == DlpApproval.Pending));
            // index is -1 when no step holds a pending result for this administrator; the && then
            // skips the request and the form closes with Cancel. The sent rank is the list
            // position plus one, so the third step by rank sends 3 whatever rank value it stores.
            bool written = index >= 0 && DlpApproval.DlpApprovalReq(new ProcessReq
            {
                guid = _data.guid,
                rank = index + 1,
                processor = AppProfile.Token.ID,
                result = ProcessState.同意,
                reason = string.Empty
            });
            // Setting DialogResult closes the modal form; it is OK only when the request reported
            // success.
            DialogResult = written ? DialogResult.OK : DialogResult.Cancel;
        }

        private void sbReject_Click(object sender, EventArgs e)
        {
            var form = new DLPRequestRejectForm(_data);
            // Only a confirmed rejection closes this form; cancelling the reject dialog leaves
            // this one open for another choice.
            if (form.ShowDialog() == DialogResult.OK)
            {
                DialogResult = DialogResult.OK;
            }
            // A form shown with ShowDialog is not disposed on close, so it is disposed here.
            form.Dispose();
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
        /// sbAgree and sbReject carry no preset DialogResult, so their handlers alone decide how
        /// the form closes; sbClose, the CancelButton, closes with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            panelControl1 = new PanelControl();
            splitter1 = new Splitter();
            sbAgree = new SimpleButton();
            sbReject = new SimpleButton();
            sbClose = new SimpleButton();
            lcReason = new LabelControl();
            meReason = new MemoEdit();
            lcFiles = new LabelControl();
            meFiles = new MemoEdit();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)meReason.Properties).BeginInit();
            ((ISupportInitialize)meFiles.Properties).BeginInit();
            SuspendLayout();
            // panelControl1
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Controls.Add(splitter1);
            panelControl1.Controls.Add(sbAgree);
            panelControl1.Controls.Add(sbReject);
            panelControl1.Controls.Add(sbClose);
            panelControl1.Dock = DockStyle.Bottom;
            panelControl1.Location = new Point(0, 372);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(624, 50);
            // splitter1
            splitter1.BackColor = Color.FromArgb(194, 196, 203);
            splitter1.BorderStyle = BorderStyle.Fixed3D;
            splitter1.Dock = DockStyle.Top;
            splitter1.Name = "splitter1";
            splitter1.Size = new Size(624, 1);
            splitter1.TabStop = false;
            // sbAgree
            sbAgree.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            sbAgree.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            sbAgree.Appearance.Options.UseFont = true;
            sbAgree.Location = new Point(363, 12);
            sbAgree.Name = "sbAgree";
            sbAgree.Size = new Size(79, 26);
            sbAgree.Text = "同意";
            sbAgree.Click += new EventHandler(sbAgree_Click);
            // sbReject
            sbReject.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            sbReject.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            sbReject.Appearance.Options.UseFont = true;
            sbReject.Location = new Point(448, 12);
            sbReject.Name = "sbReject";
            sbReject.Size = new Size(79, 26);
            sbReject.Text = "驳回";
            sbReject.Click += new EventHandler(sbReject_Click);
            // sbClose
            sbClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            sbClose.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            sbClose.Appearance.Options.UseFont = true;
            sbClose.DialogResult = DialogResult.Cancel;
            sbClose.Location = new Point(533, 12);
            sbClose.Name = "sbClose";
            sbClose.Size = new Size(79, 26);
            sbClose.Text = "关闭";
            // lcReason
            lcReason.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lcReason.Location = new Point(12, 12);
            lcReason.Name = "lcReason";
            lcReason.Text = "申请理由:";
            // meReason
            meReason.Location = new Point(12, 35);
            meReason.Name = "meReason";
            meReason.ReadOnly = true;
            meReason.Size = new Size(600, 70);
            // lcFiles
            lcFiles.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lcFiles.Location = new Point(12, 115);
            lcFiles.Name = "lcFiles";
            lcFiles.Text = "申请文件:";
            // meFiles
            meFiles.Location = new Point(12, 138);
            meFiles.Name = "meFiles";
            meFiles.ReadOnly = true;
            meFiles.Size = new Size(600, 222);
            // ReplicationForm
            AutoScaleMode = AutoScaleMode.None;
            CancelButton = sbClose;
            ClientSize = new Size(624, 422);
            Controls.Add(meFiles);
            Controls.Add(lcFiles);
            Controls.Add(meReason);
            Controls.Add(lcReason);
            Controls.Add(panelControl1);
            FormBorderEffect = FormBorderEffect.Shadow;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ReplicationForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)meReason.Properties).EndInit();
            ((ISupportInitialize)meFiles.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
