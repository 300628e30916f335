/*
 * Collects a rejection reason and submits it for the current user's pending approval step of a
 * DeAppDatas request. OK stays disabled until the trimmed reason is non-empty. Clicking it sends
 * at most one rejection through DlpApproval.DlpApprovalReq and sets the dialog result from the
 * returned flag.
 */
using NSEC.Core;
using NSEC.Core.Models.DLP;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace NSEC.OneDLP.Views
{
    public class DLPRequestRejectForm : XtraForm
    {
        private readonly DeAppDatas _data;
        private IContainer components;
        private SimpleButton sbOk;
        private PanelControl panelControl1;
        private Splitter splitter1;
        private MemoEdit meReason;
        private LabelControl labelControl1;

        public DLPRequestRejectForm(DeAppDatas data)
        {
            InitializeComponent();
            _data = data;
            // The button starts disabled because EditValueChanged has not fired yet for the empty
            // reason box.
            sbOk.Enabled = false;
        }

        private void meReason_EditValueChanged(object sender, EventArgs e)
        {
            // Trimming keeps the button disabled when the reason holds only whitespace.
            sbOk.Enabled = meReason.Text.Trim().Length > 0;
        }

        private void sbOk_Click(object sender, EventArgs e)
        {
            var returnFlag = false;
            // The rank sent is the step's one-based position after sorting, not its own rank
            // field: with steps ranked 2, 5 and 9 and the user pending at 5, i is 1 and rank 2 is
            // sent.
            var approvalProcesses = _data.ApprovalProcesses.OrderBy(s => s.rank).ToList();
            for (var i = 0; i < approvalProcesses.Count; i++)
            {
                // Only the first step holding a pending result from the current user is sent; if
                // none match, nothing is sent and the dialog returns Cancel.
                if (!approvalProcesses[i].ProcessResults.Any(result => result.processor.Equals(AppProfile.Token.ID) && result.result == DlpApproval.Pending)) continue;
                returnFlag = DlpApproval.DlpApprovalReq(new ProcessReq
                {
                    guid = _data.guid,
                    rank = i + 1,
                    processor = AppProfile.Token.ID,
                    result = ProcessState.驳回,
                    reason = meReason.Text.Trim()
                });
                break;
            }
            // A false flag from the request also yields Cancel, the same as when no pending step
            // was found.
            DialogResult = returnFlag ? DialogResult.OK : DialogResult.Cancel;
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
            sbOk = new SimpleButton();
            panelControl1 = new PanelControl();
            splitter1 = new Splitter();
            meReason = new MemoEdit();
            labelControl1 = new LabelControl();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)meReason.Properties).BeginInit();
            SuspendLayout();
            // 
            // sbOk
            // 
            sbOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            sbOk.Appearance.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            sbOk.Appearance.Options.UseFont = true;
            sbOk.DialogResult = DialogResult.OK;
            sbOk.Location = new Point(433, 12);
            sbOk.Name = "sbOk";
            sbOk.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            sbOk.Size = new Size(79, 26);
            sbOk.TabIndex = 2;
            sbOk.Text = "确定";
            sbOk.Click += sbOk_Click;
            // 
            // panelControl1
            // 
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Controls.Add(splitter1);
            panelControl1.Controls.Add(sbOk);
            panelControl1.Dock = DockStyle.Bottom;
            panelControl1.Location = new Point(0, 130);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(524, 50);
            panelControl1.TabIndex = 28;
            // 
            // splitter1
            // 
            splitter1.BackColor = Color.FromArgb(194, 196, 203);
            splitter1.BorderStyle = BorderStyle.Fixed3D;
            splitter1.Cursor = Cursors.Default;
            splitter1.Dock = DockStyle.Top;
            splitter1.Location = new Point(0, 0);
            splitter1.Name = "splitter1";
            splitter1.Size = new Size(524, 1);
            splitter1.TabIndex = 66;
            splitter1.TabStop = false;
            // 
            // meReason
            // 
            meReason.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            meReason.ImeMode = ImeMode.KatakanaHalf;
            meReason.Location = new Point(12, 35);
            meReason.Name = "meReason";
            meReason.Properties.Appearance.BackColor = Color.Transparent;
            meReason.Properties.Appearance.Options.UseBackColor = true;
            meReason.Size = new Size(500, 89);
            meReason.TabIndex = 73;
            meReason.EditValueChanged += meReason_EditValueChanged;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelControl1.Location = new Point(12, 12);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(51, 17);
            labelControl1.TabIndex = 74;
            labelControl1.Text = "驳回原因:";
            // 
            // DLPRequestRejectForm
            // 
            AcceptButton = sbOk;
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(524, 180);
            Controls.Add(labelControl1);
            Controls.Add(meReason);
            Controls.Add(panelControl1);
            FormBorderEffect = FormBorderEffect.Shadow;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DLPRequestRejectForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "审批驳回";
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)meReason.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
