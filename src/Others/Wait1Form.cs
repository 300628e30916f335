/*
 * A wait form with a bold caption over a description label. SetDescription replaces only the lower
 * label's text, so the caption keeps the text set in InitializeComponent while the description
 * changes from step to step.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;

namespace NSEC.OneDLP.Views.Others
{
    /// <summary>The wait form shown while rules are fetched or imported, with what is being done.</summary>
    public class Wait1Form : WaitForm
    {
        private IContainer components;
        private LabelControl lcCaption;
        private LabelControl lcDescription;

        public Wait1Form()
        {
            InitializeComponent();
        }

        public override void SetDescription(string description)
        {
            lcDescription.Text = description;
        }

        /// <summary>
        /// Frees the designer container before the base form's own cleanup. components is null only
        /// if InitializeComponent never ran.
        /// </summary>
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
            lcCaption = new LabelControl();
            lcDescription = new LabelControl();
            SuspendLayout();
            // lcCaption
            lcCaption.Appearance.Font = new Font("微软雅黑", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lcCaption.Location = new Point(20, 16);
            lcCaption.Name = "lcCaption";
            lcCaption.Text = "请稍候";
            // lcDescription
            lcDescription.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lcDescription.Location = new Point(20, 44);
            lcDescription.Name = "lcDescription";
            lcDescription.Text = "正在加载...";
            // Wait1Form
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(246, 78);
            Controls.Add(lcDescription);
            Controls.Add(lcCaption);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            Name = "Wait1Form";
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = string.Empty;
            ResumeLayout(false);
        }
    }
}
