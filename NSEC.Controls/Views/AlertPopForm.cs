using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NSEC.Core.Models.DLP;

namespace NSEC.Controls.Views
{
    /// <summary>
    /// A small popup in the screen's corner that tells an agent administrator of new decryption
    /// requests waiting for a decision; a click on it raises AlertClickEvent.
    /// </summary>
    public class AlertPopForm : XtraForm
    {
        /// <summary>The requests already known; null until the first check.</summary>
        private HashSet<string> _known;

        private IContainer components;
        private LabelControl lcMessage;

        public event Action AlertClickEvent;

        public AlertPopForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Pops the alert in the corner of the owner's screen when a request waiting for this
        /// administrator has come in since the last call; the first call only learns the requests
        /// already there. The popup is not owned, so it shows while the owner is minimized.
        /// </summary>
        public void PopAlertMessage(Form owner)
        {
            var waiting = DlpApproval.DlpApprovalResult(2).Where(r => r.isApprval).Select(r => r.guid).ToList();
            bool fresh = _known != null && waiting.Any(g => !_known.Contains(g));
            _known = new HashSet<string>(waiting.Concat(_known ?? Enumerable.Empty<string>()));
            if (!fresh || Visible) return;
            var area = Screen.FromControl(owner).WorkingArea;
            Location = new Point(area.Right - Width - 8, area.Bottom - Height - 8);
            Show();
        }

        private void Alert_Click(object sender, EventArgs e)
        {
            Hide();
            if (AlertClickEvent != null) AlertClickEvent();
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
            lcMessage = new LabelControl();
            SuspendLayout();
            // lcMessage
            lcMessage.AutoSize = false;
            lcMessage.Appearance.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lcMessage.Appearance.ForeColor = Color.White;
            lcMessage.Cursor = Cursors.Hand;
            lcMessage.Dock = DockStyle.Fill;
            lcMessage.Name = "lcMessage";
            lcMessage.Text = "您有新的解密审批申请，点击查看。";
            lcMessage.TextAlign = ContentAlignment.MiddleCenter;
            lcMessage.Click += new EventHandler(Alert_Click);
            // AlertPopForm
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(51, 116, 189);
            ClientSize = new Size(280, 90);
            Controls.Add(lcMessage);
            FormBorderStyle = FormBorderStyle.None;
            Name = "AlertPopForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "解密审批";
            TopMost = true;
            ResumeLayout(false);
        }
    }
}
