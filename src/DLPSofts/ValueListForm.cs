/*
 * A base dialog that edits a list of strings in a memo box, one per line, with a caption and note
 * supplied by the subclass. The constructor fills the box from the given list, and OK passes the
 * cleaned lines to the subclass through OnValues.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace NSEC.OneDLP.Views.DLPSofts
{
    /// <summary>Edits a list of values, one a line; OK hands the non-empty lines to OnValues.</summary>
    public abstract class ValueListForm : XtraForm
    {
        private IContainer components;
        private SimpleButton sbOk;
        private PanelControl panelControl1;
        private Splitter splitter1;
        private LabelControl lcNote;
        private MemoEdit meValues;

        protected ValueListForm(List<string> values, string caption, string note)
        {
            InitializeComponent();
            Text = caption;
            lcNote.Text = note;
            // A null list gives an empty box, and null or empty entries are left out.
            meValues.Lines = (values ?? new List<string>()).Where(s => !string.IsNullOrEmpty(s)).ToArray();
        }

        protected abstract void OnValues(List<string> values);

        private void sbOk_Click(object sender, EventArgs e)
        {
            // Example: the lines " doc", "" and "xls " give ["doc", "xls"]. Duplicates stay, and
            // closing without OK never calls OnValues.
            OnValues(meValues.Lines.Select(s => s.Trim()).Where(s => s.Length > 0).ToList());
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
            sbOk = new SimpleButton();
            panelControl1 = new PanelControl();
            splitter1 = new Splitter();
            lcNote = new LabelControl();
            meValues = new MemoEdit();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)meValues.Properties).BeginInit();
            SuspendLayout();
            // sbOk
            sbOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            sbOk.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            sbOk.Appearance.Options.UseFont = true;
            sbOk.DialogResult = DialogResult.OK;
            sbOk.Location = new Point(433, 12);
            sbOk.Name = "sbOk";
            sbOk.Size = new Size(79, 26);
            sbOk.Text = "确定";
            sbOk.Click += new EventHandler(sbOk_Click);
            // panelControl1
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Controls.Add(splitter1);
            panelControl1.Controls.Add(sbOk);
            panelControl1.Dock = DockStyle.Bottom;
            panelControl1.Location = new Point(0, 292);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(524, 50);
            // splitter1
            splitter1.BackColor = Color.FromArgb(194, 196, 203);
            splitter1.BorderStyle = BorderStyle.Fixed3D;
            splitter1.Dock = DockStyle.Top;
            splitter1.Name = "splitter1";
            splitter1.Size = new Size(524, 1);
            splitter1.TabStop = false;
            // lcNote
            lcNote.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lcNote.Appearance.ForeColor = Color.DimGray;
            lcNote.Location = new Point(12, 12);
            lcNote.Name = "lcNote";
            // meValues
            meValues.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            meValues.Location = new Point(12, 35);
            meValues.Name = "meValues";
            meValues.Size = new Size(500, 252);
            // ValueListForm
            AcceptButton = sbOk;
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(524, 342);
            Controls.Add(meValues);
            Controls.Add(lcNote);
            Controls.Add(panelControl1);
            FormBorderEffect = FormBorderEffect.Shadow;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ValueListForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)meValues.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
