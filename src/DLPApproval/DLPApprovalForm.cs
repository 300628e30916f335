/*
 * Hosts a DLPApprovalView in a fixed-size window and records the most recently constructed
 * instance in the static FormDeapp. For agent administrators, a one-second timer starts once the
 * window is shown and asks AlertPopForm to pop alerts against it. Clicking an alert restores the
 * tracked window and brings it to the foreground. When the tracked window closes, tracking moves
 * to another open DLPApprovalForm.
 */
using NSEC.Controls.Views;
using NSEC.Core.Models.Others;
using NSEC.Core.Util;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FormClosedEventArgs = System.Windows.Forms.FormClosedEventArgs;
using FormWindowState = System.Windows.Forms.FormWindowState;
using Timer = System.Windows.Forms.Timer;

namespace NSEC.OneDLP.Views.DLPApproval
{
    public class DLPApprovalForm : XtraForm
    {
        private readonly AlertPopForm _alertPopForm = new AlertPopForm();
        /// <summary>
        /// Points at the open approval window; a newer instance replaces it, and on close it passes
        /// to another open one, or is cleared.
        /// </summary>
        public static Form FormDeapp;
        private IContainer components;

        public DLPApprovalForm(DLPArrovalStartPosition position)
        {
            InitializeComponent();
            // This overrides the CenterScreen set in InitializeComponent, and only CenterParent
            // maps differently, so any other position value falls back to CenterScreen.
            StartPosition = position == DLPArrovalStartPosition.CenterParent ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;
            FormDeapp = this;
            var dlpApprovalView = new DLPApprovalView
            {
                Dock = DockStyle.Fill,
                Location = new Point(0, 0)
            };
            Controls.Add(dlpApprovalView);
        }

        private void DLPApprovalForm_Shown(object sender, EventArgs e)
        {
            if (LocalConfig.GetInstance().AgentAdmin)
            {
                MinimizeBox = true;
                // The minimize button, the alert click handler and the timer are enabled only for
                // agent administrators, so other users get a window that cannot be minimized and
                // has no alert popups.
                _alertPopForm.AlertClickEvent += AlertClickEvent;
                var refreshTimer = new Timer { Interval = 1000 };
                refreshTimer.Tick += RefreshWindowTimer;
                refreshTimer.Start();
                // The lambda captures the local timer, so closing the window stops the ticks and
                // releases the popup form it owns.
                FormClosed += (s, args) => { refreshTimer.Dispose(); _alertPopForm.Dispose(); };
            }
        }

        private void AlertClickEvent()
        {
            if (WindowState != FormWindowState.Normal)
            {
                WindowState = FormWindowState.Normal;
            }
            // FormDeapp can be a different, newer instance than this one, so both windows are
            // restored, and the tracked one is brought to the front.
            FormDeapp.WindowState = FormWindowState.Normal;
            NativeMethod.SetForegroundWindow(FormDeapp.Handle);
        }

        private void RefreshWindowTimer(object sender, EventArgs e)
        {
            _alertPopForm.PopAlertMessage(this);
        }

        private void DLPApprovalForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (FormDeapp == this)
            {
                // The filter excludes this form whether or not it is still listed, so the last
                // remaining approval window in open-form order is chosen, or null if there are
                // none.
                FormDeapp = Application.OpenForms.OfType<DLPApprovalForm>().LastOrDefault(f => f != this);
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
            SuspendLayout();
            // 
            // DLPApprovalForm
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(907, 559);
            FormBorderEffect = FormBorderEffect.Shadow;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DLPApprovalForm";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "解密审批";
            FormClosed += DLPApprovalForm_FormClosed;
            Shown += DLPApprovalForm_Shown;
            ResumeLayout(false);
        }
    }
}
