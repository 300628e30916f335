/*
 * A dialog that shows an OutFileData's open count and valid days in two spin editors, limited to
 * 1–9999 and 1–3650. On OK it raises AfterSaveEvent with a new OutFileData built from the editors.
 * The object passed in is never written back, so subscribers must take the values from the event
 * argument.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NSEC.Core.Models.DLP;

namespace NSEC.OneDLP.Views
{
    /// <summary>Edits the parameters of files sent outside; OK hands them back through AfterSaveEvent.</summary>
    public class OutFileSettingForm : XtraForm
    {
        private IContainer components;
        private SimpleButton sbOk;
        private SimpleButton sbCancel;
        private PanelControl panelControl1;
        private Splitter splitter1;
        private LabelControl lcOpenCount;
        private SpinEdit seOpenCount;
        private LabelControl lcValidDays;
        private SpinEdit seValidDays;

        public event EventHandler<OutFileData> AfterSaveEvent;

        public OutFileSettingForm(OutFileData data)
        {
            InitializeComponent();
            seOpenCount.Value = data.OpenCount;
            seValidDays.Value = data.ValidDays;
        }

        /// <summary>
        /// Convert.ToInt32 turns the decimal spin values into int, rounding a tie to the nearest
        /// even number. With no subscriber nothing is reported, but sbOk's DialogResult.OK still
        /// closes a modal dialog.
        /// </summary>
        private void sbOk_Click(object sender, EventArgs e)
        {
            if (AfterSaveEvent != null)
            {
                AfterSaveEvent(this, new OutFileData { OpenCount = Convert.ToInt32(seOpenCount.Value), ValidDays = Convert.ToInt32(seValidDays.Value) });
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
            sbOk = new SimpleButton();
            sbCancel = new SimpleButton();
            panelControl1 = new PanelControl();
            splitter1 = new Splitter();
            lcOpenCount = new LabelControl();
            seOpenCount = new SpinEdit();
            lcValidDays = new LabelControl();
            seValidDays = new SpinEdit();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)seOpenCount.Properties).BeginInit();
            ((ISupportInitialize)seValidDays.Properties).BeginInit();
            SuspendLayout();
            // sbOk
            sbOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            sbOk.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            sbOk.Appearance.Options.UseFont = true;
            sbOk.DialogResult = DialogResult.OK;
            sbOk.Location = new Point(168, 12);
            sbOk.Name = "sbOk";
            sbOk.Size = new Size(79, 26);
            sbOk.Text = "确定";
            sbOk.Click += new EventHandler(sbOk_Click);
            // sbCancel
            sbCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            sbCancel.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            sbCancel.Appearance.Options.UseFont = true;
            sbCancel.DialogResult = DialogResult.Cancel;
            sbCancel.Location = new Point(253, 12);
            sbCancel.Name = "sbCancel";
            sbCancel.Size = new Size(79, 26);
            sbCancel.Text = "取消";
            // panelControl1
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Controls.Add(splitter1);
            panelControl1.Controls.Add(sbOk);
            panelControl1.Controls.Add(sbCancel);
            panelControl1.Dock = DockStyle.Bottom;
            panelControl1.Location = new Point(0, 90);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(344, 50);
            // splitter1
            splitter1.BackColor = Color.FromArgb(194, 196, 203);
            splitter1.BorderStyle = BorderStyle.Fixed3D;
            splitter1.Dock = DockStyle.Top;
            splitter1.Name = "splitter1";
            splitter1.Size = new Size(344, 1);
            splitter1.TabStop = false;
            // lcOpenCount
            lcOpenCount.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lcOpenCount.Location = new Point(20, 22);
            lcOpenCount.Name = "lcOpenCount";
            lcOpenCount.Text = "允许打开次数:";
            // seOpenCount
            seOpenCount.Location = new Point(130, 19);
            seOpenCount.Name = "seOpenCount";
            seOpenCount.Properties.MaxValue = 9999;
            seOpenCount.Properties.MinValue = 1;
            seOpenCount.Size = new Size(100, 24);
            // lcValidDays
            lcValidDays.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lcValidDays.Location = new Point(20, 55);
            lcValidDays.Name = "lcValidDays";
            lcValidDays.Text = "有效天数:";
            // seValidDays
            seValidDays.Location = new Point(130, 52);
            seValidDays.Name = "seValidDays";
            seValidDays.Properties.MaxValue = 3650;
            seValidDays.Properties.MinValue = 1;
            seValidDays.Size = new Size(100, 24);
            // OutFileSettingForm
            AcceptButton = sbOk;
            AutoScaleMode = AutoScaleMode.None;
            CancelButton = sbCancel;
            ClientSize = new Size(344, 140);
            Controls.Add(seValidDays);
            Controls.Add(lcValidDays);
            Controls.Add(seOpenCount);
            Controls.Add(lcOpenCount);
            Controls.Add(panelControl1);
            FormBorderEffect = FormBorderEffect.Shadow;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "OutFileSettingForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "外发参数设置";
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)seOpenCount.Properties).EndInit();
            ((ISupportInitialize)seValidDays.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
