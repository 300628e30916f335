// Stand-in for the DevExpress WinForms suite, written from this project's calls: no registry
// serves the suite. Forms, containers, labels, buttons and message boxes of DevExpress.XtraEditors.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, UltraFlat }
    public enum ButtonPredefines { Glyph, Combo }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Glyph) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; Visible = true; }
        public ButtonPredefines Kind { get; private set; }
        public bool Visible { get; set; }
    }

    public class EditorButtonCollection : List<EditorButton> { }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }
    }

    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue) { EditValue = editValue; }
        public object EditValue { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);
}

namespace DevExpress.XtraEditors
{
    public enum FormBorderEffect { Default, Shadow }
    public enum ImageLocation { Default, MiddleCenter }

    public class XtraForm : Form
    {
        /// <summary>Whether the form's code set its DialogResult since SimpleButton last cleared this.</summary>
        internal bool ResultSet;

        public FormBorderEffect FormBorderEffect { get; set; }

        public new DialogResult DialogResult
        {
            get { return base.DialogResult; }
            set { ResultSet = true; base.DialogResult = value; }
        }
    }

    public class XtraUserControl : UserControl { }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles _borderStyle;
        public PanelControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public AppearanceObject Appearance { get; private set; }
        public new BorderStyles BorderStyle
        {
            get { return _borderStyle; }
            // Any value but NoBorder gives a plain single-line WinForms border here, while
            // DevExpress draws the Simple, UltraFlat and Default borders each in its own style.
            set { _borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl()
        {
            Appearance = new AppearanceObject();
            AppearanceCaption = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            AppearanceCaption.Changed += (s, e) => AppearanceCaption.ApplyTo(this);
        }
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceCaption { get; private set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public AppearanceObject Appearance { get; private set; }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            AllowFocus = true;
        }
        public AppearanceObject Appearance { get; private set; }
        public BorderStyles ButtonStyle
        {
            get { return FlatStyle == FlatStyle.Flat ? BorderStyles.UltraFlat : BorderStyles.Default; }
            set { FlatStyle = value == BorderStyles.UltraFlat ? FlatStyle.Flat : FlatStyle.Standard; FlatAppearance.BorderSize = value == BorderStyles.UltraFlat ? 0 : 1; }
        }
        public ImageLocation ImageLocation
        {
            get { return ImageAlign == ContentAlignment.MiddleCenter ? ImageLocation.MiddleCenter : ImageLocation.Default; }
            set { ImageAlign = ContentAlignment.MiddleCenter; TextImageRelation = value == ImageLocation.MiddleCenter ? TextImageRelation.Overlay : TextImageRelation.ImageBeforeText; }
        }
        public bool AllowFocus { get { return TabStop; } set { TabStop = value; } }
        public DefaultBoolean ShowFocusRectangle { get; set; }
        protected override bool ShowFocusCues { get { return ShowFocusRectangle != DefaultBoolean.False && base.ShowFocusCues; } }

        /// <summary>
        /// Mono's Button gives a modal form the button's DialogResult, which closes it at once,
        /// before the Click handlers run, so a handler that resets it to None to keep the dialog
        /// open comes too late. As on .NET, where the form closes only after the handlers, they
        /// run first here and the form then gets the button's result, unless a handler set one.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            var form = FindForm() as XtraForm;
            var result = DialogResult;
            if (result == DialogResult.None || form == null || !form.Modal)
            {
                base.OnClick(e);
                return;
            }
            form.ResultSet = false;
            DialogResult = DialogResult.None;
            try { base.OnClick(e); }
            finally { DialogResult = result; }
            if (!form.ResultSet) form.DialogResult = result;
        }
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// Shows the plain WinForms message box, unlike DevExpress, whose XtraMessageBox opens its
        /// own skinned dialog.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
