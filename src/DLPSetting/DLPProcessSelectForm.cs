/*
 * Wraps a DLPProcessView in a dialog. The view reports each check through AfterCheckEvent, the
 * form keeps the latest guid, name and link type, and it re-raises them through its own
 * AfterCheckEvent when OK is clicked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NSEC.Core.Util;

namespace NSEC.OneDLP.Views.DLPSetting
{
    public class DLPProcessSelectForm : XtraForm
    {
        private string _guid;
        private string _name;
        private LinkType _type;
        private IContainer components;
        private SimpleButton sbOk;
        private PanelControl panelControl1;
        private System.Windows.Forms.Splitter splitter1;
        private DLPProcessView dlpProcessView1;
        public event CommonEventHandler.TransmitEventHandler AfterCheckEvent;

        public DLPProcessSelectForm(string guid)
        {
            InitializeComponent();
            // The guid goes only to the view; the form's own fields stay unset until the view
            // raises AfterCheckEvent.
            dlpProcessView1.SetMode(guid);
        }

        private void dlpProcessView1_AfterCheckEvent(object sender, CommonArgs e)
        {
            _guid = e.Value1;
            _name = e.Value2;
            _type = (LinkType)e.Value5;
            sbOk.Enabled = !string.IsNullOrEmpty(_guid);
            // An empty guid with LinkType.Change is forwarded at once by calling the click handler
            // directly, so subscribers learn of it while OK stays disabled; a direct call does not
            // set DialogResult, so the form stays open.
            if (string.IsNullOrEmpty(_guid) && _type == LinkType.Change)
            {
                sbOk_Click(null, null);
            }
        }

        private void sbOk_Click(object sender, EventArgs e)
        {
            // With no subscribers the click only closes the dialog through the button's
            // DialogResult.
            if (AfterCheckEvent != null)
            {
                AfterCheckEvent(null, new CommonArgs()
                {
                    Value1 = _guid,
                    Value2 = _name,
                    Value5 = _type,
                });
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
            sbOk = new SimpleButton();
            panelControl1 = new PanelControl();
            splitter1 = new System.Windows.Forms.Splitter();
            dlpProcessView1 = new DLPProcessView();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            SuspendLayout();
            // sbOk
            sbOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            sbOk.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            sbOk.Appearance.Options.UseFont = true;
            sbOk.DialogResult = DialogResult.OK;
            sbOk.Enabled = false;
            sbOk.Location = new Point(466, 12);
            sbOk.Name = "sbOk";
            sbOk.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            sbOk.Size = new Size(79, 26);
            sbOk.TabIndex = 2;
            sbOk.Text = "确定";
            sbOk.Click += new EventHandler(sbOk_Click);
            // panelControl1
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Controls.Add(splitter1);
            panelControl1.Controls.Add(sbOk);
            panelControl1.Dock = DockStyle.Bottom;
            panelControl1.Location = new Point(0, 283);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(557, 50);
            panelControl1.TabIndex = 28;
            // splitter1
            splitter1.BackColor = Color.FromArgb(194, 196, 203);
            splitter1.BorderStyle = BorderStyle.Fixed3D;
            splitter1.Cursor = Cursors.Default;
            splitter1.Dock = DockStyle.Top;
            splitter1.Location = new Point(0, 0);
            splitter1.Name = "splitter1";
            splitter1.Size = new Size(557, 1);
            splitter1.TabIndex = 66;
            splitter1.TabStop = false;
            // dlpProcessView1
            dlpProcessView1.Location = new Point(12, 12);
            dlpProcessView1.Name = "dlpProcessView1";
            dlpProcessView1.Size = new Size(533, 265);
            dlpProcessView1.TabIndex = 29;
            dlpProcessView1.ZoomFactor = 1F;
            dlpProcessView1.AfterCheckEvent += new CommonEventHandler.TransmitEventHandler(dlpProcessView1_AfterCheckEvent);
            // DLPProcessSelectForm
            AcceptButton = sbOk;
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(557, 333);
            Controls.Add(dlpProcessView1);
            Controls.Add(panelControl1);
            FormBorderEffect = FormBorderEffect.Shadow;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DLPProcessSelectForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "审批流程";
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
