/*
 * Dialog for editing a semicolon-separated path list on a settings object. On load, the list is
 * split into one memo line per non-empty entry. Clicking OK rebuilds the string from the memo
 * lines and closes the dialog with an OK result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using NSEC.Core.Models.DLP;

namespace NSEC.OneDLP.Views.DLPSetting
{
    public class GlobalPathForm : XtraForm
    {
        private readonly DlpSettingData _item;

        private IContainer components;
        private SimpleButton sbOk;
        private PanelControl panelControl1;
        private Splitter splitter1;
        private LabelControl lcNote;
        private MemoEdit mePath;

        public GlobalPathForm(ref DlpSettingData item)
        {
            InitializeComponent();
            _item = item;
        }

        private void GlobalPathForm_Load(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_item.globalPath))
            {
                // Empty entries are dropped, so "a;;b;" shows as two lines, a and b.
                mePath.Lines = _item.globalPath.Split(';').Where(s => !string.IsNullOrEmpty(s)).ToArray();
            }
        }

        private void sbOk_Click(object sender, EventArgs e)
        {
            // The string is rebuilt from scratch, with a semicolon after every line: lines a and b
            // give "a;b;", and no lines give "". A blank line becomes an empty entry, which the
            // next load drops.
            _item.globalPath = "";
            foreach (var line in mePath.Lines)
            {
                _item.globalPath += string.Format("{0};", line);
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
            this.sbOk = new SimpleButton();
            this.panelControl1 = new PanelControl();
            this.splitter1 = new Splitter();
            this.lcNote = new LabelControl();
            this.mePath = new MemoEdit();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.mePath.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // sbOk
            // 
            this.sbOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.sbOk.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.sbOk.Appearance.Options.UseFont = true;
            this.sbOk.DialogResult = DialogResult.OK;
            this.sbOk.Location = new Point(433, 12);
            this.sbOk.Name = "sbOk";
            this.sbOk.Size = new Size(79, 26);
            this.sbOk.TabIndex = 2;
            this.sbOk.Text = "确定";
            this.sbOk.Click += new EventHandler(this.sbOk_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.splitter1);
            this.panelControl1.Controls.Add(this.sbOk);
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Location = new Point(0, 292);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(524, 50);
            this.panelControl1.TabIndex = 28;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = Color.FromArgb(194, 196, 203);
            this.splitter1.BorderStyle = BorderStyle.Fixed3D;
            this.splitter1.Cursor = Cursors.Default;
            this.splitter1.Dock = DockStyle.Top;
            this.splitter1.Location = new Point(0, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new Size(524, 1);
            this.splitter1.TabIndex = 66;
            this.splitter1.TabStop = false;
            // 
            // lcNote
            // 
            this.lcNote.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lcNote.Appearance.ForeColor = Color.DimGray;
            this.lcNote.Location = new Point(12, 12);
            this.lcNote.Name = "lcNote";
            this.lcNote.Size = new Size(168, 17);
            this.lcNote.TabIndex = 72;
            this.lcNote.Text = "全局路径，每个进程策略一行。";
            // 
            // mePath
            // 
            this.mePath.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.mePath.ImeMode = ImeMode.KatakanaHalf;
            this.mePath.Location = new Point(12, 35);
            this.mePath.Name = "mePath";
            this.mePath.Properties.Appearance.BackColor = Color.Transparent;
            this.mePath.Properties.Appearance.Options.UseBackColor = true;
            this.mePath.Size = new Size(500, 252);
            this.mePath.TabIndex = 73;
            // 
            // GlobalPathForm
            // 
            this.AcceptButton = this.sbOk;
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(524, 342);
            this.Controls.Add(this.mePath);
            this.Controls.Add(this.lcNote);
            this.Controls.Add(this.panelControl1);
            this.FormBorderEffect = FormBorderEffect.Shadow;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GlobalPathForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "全局路径设置";
            this.Load += new EventHandler(this.GlobalPathForm_Load);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.mePath.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
