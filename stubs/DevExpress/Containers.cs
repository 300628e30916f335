// Stand-in for the DevExpress WinForms suite, written from this project's calls: no registry
// serves the suite. Validation, tab pages, tiles, wait forms and the splash screen manager.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ConditionOperator { None, IsNotBlank }
    public enum ErrorType { Default, Information }

    public abstract class ValidationRule
    {
        public string ErrorText { get; set; }
        public ErrorType ErrorType { get; set; }
        public abstract bool Validate(Control control);
    }

    public class ConditionValidationRule : ValidationRule
    {
        public ConditionOperator ConditionOperator { get; set; }
        /// <summary>
        /// Only IsNotBlank is checked and any other operator passes, whereas the DevExpress rule
        /// supports many operators. ErrorType is never read.
        /// </summary>
        public override bool Validate(Control control)
        {
            return ConditionOperator != ConditionOperator.IsNotBlank || !string.IsNullOrWhiteSpace(control.Text);
        }
    }

    /// <summary>Checks controls against their rules and marks the failing ones with an error icon.</summary>
    public class DXValidationProvider : Component, ISupportInitialize
    {
        readonly Dictionary<Control, ValidationRule> _rules = new Dictionary<Control, ValidationRule>();
        /// <summary>
        /// Failing controls are marked with a standard WinForms ErrorProvider that never blinks,
        /// rather than with DevExpress's own error icons.
        /// </summary>
        readonly ErrorProvider _marks = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        public DXValidationProvider() { }
        public DXValidationProvider(IContainer container) { if (container != null) container.Add(this); }

        public void SetValidationRule(Control control, ValidationRule rule) { _rules[control] = rule; }
        public void SetIconAlignment(Control control, ErrorIconAlignment alignment) { _marks.SetIconAlignment(control, alignment); }
        public bool Validate()
        {
            bool valid = true;
            foreach (var control in _rules.Keys.ToList()) valid &= Validate(control);
            return valid;
        }
        public bool Validate(Control control)
        {
            ValidationRule rule;
            if (!_rules.TryGetValue(control, out rule)) return true;
            bool valid = rule.Validate(control);
            _marks.SetError(control, valid ? string.Empty : rule.ErrorText);
            return valid;
        }
        public void RemoveControlError(Control control) { _marks.SetError(control, string.Empty); }
        /// <summary>The error text shown beside a control, empty when it has none.</summary>
        public string GetError(Control control) { return _marks.GetError(control); }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        protected override void Dispose(bool disposing) { if (disposing) _marks.Dispose(); base.Dispose(disposing); }
    }
}

namespace DevExpress.XtraTab
{
    public class PageAppearance
    {
        public PageAppearance() { Header = new AppearanceObject(); HeaderActive = new AppearanceObject(); HeaderHotTracked = new AppearanceObject(); }
        public AppearanceObject Header { get; private set; }
        public AppearanceObject HeaderActive { get; private set; }
        public AppearanceObject HeaderHotTracked { get; private set; }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabControl()
        {
            AppearancePage = new PageAppearance();
            AppearancePage.Header.Changed += (s, e) => AppearancePage.Header.ApplyTo(this);
        }
        public PageAppearance AppearancePage { get; private set; }
        /// <summary>
        /// ShowTabHeader is stored but ignored, so tab headers always show, unlike DevExpress,
        /// where DefaultBoolean.False hides them. Only AppearancePage.Header is applied;
        /// HeaderActive and HeaderHotTracked are never read.
        /// </summary>
        public DefaultBoolean ShowTabHeader { get; set; }
        public XtraTabPage SelectedTabPage { get { return SelectedTab as XtraTabPage; } set { SelectedTab = value; } }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class XtraTabPage : TabPage { }
}

namespace DevExpress.XtraEditors
{
    public enum TileItemSize { Default, Wide }

    public class TileItemAppearances
    {
        public TileItemAppearances() { Normal = new AppearanceObject(); Hovered = new AppearanceObject(); Pressed = new AppearanceObject(); Selected = new AppearanceObject(); }
        public AppearanceObject Normal { get; private set; }
        public AppearanceObject Hovered { get; private set; }
        public AppearanceObject Pressed { get; private set; }
        public AppearanceObject Selected { get; private set; }
    }

    public class TileItemElement
    {
        public string Text { get; set; }
    }

    public class TileItemEventArgs : EventArgs
    {
        public TileItemEventArgs(TileItem item) { Item = item; }
        public TileItem Item { get; private set; }
    }

    public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);

    public class TileItem : Component
    {
        public TileItem() { Elements = new List<TileItemElement>(); AppearanceItem = new TileItemAppearances(); }
        internal TileControl Control { get; set; }
        public List<TileItemElement> Elements { get; private set; }
        public TileItemAppearances AppearanceItem { get; private set; }
        public int Id { get; set; }
        public TileItemSize ItemSize { get; set; }
        public string Name { get; set; }
        public string Text { get { return Elements.Count > 0 ? Elements[0].Text : string.Empty; } }
        public event TileItemClickEventHandler ItemClick;

        /// <summary>What a click on the tile does: it becomes the selected tile and ItemClick is raised.</summary>
        public void OnItemClick()
        {
            if (Control != null && Control.AllowSelectedItem) Control.SelectedItem = this;
            if (ItemClick != null) ItemClick(this, new TileItemEventArgs(this));
        }
    }

    public class TileGroup : Component
    {
        public TileGroup() { Items = new TileItemCollection(this); }
        internal TileControl Control { get; set; }
        public TileItemCollection Items { get; private set; }
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class TileItemCollection : List<TileItem>
    {
        readonly TileGroup _group;
        internal TileItemCollection(TileGroup group) { _group = group; }
        public new void Add(TileItem item)
        {
            base.Add(item);
            item.Control = _group.Control;
            if (_group.Control != null) _group.Control.Invalidate();
        }
    }

    public class TileGroupCollection : List<TileGroup>
    {
        readonly TileControl _control;
        internal TileGroupCollection(TileControl control) { _control = control; }
        public new void Add(TileGroup group)
        {
            base.Add(group);
            group.Control = _control;
            foreach (var item in group.Items) item.Control = _control;
            _control.Invalidate();
        }
    }

    /// <summary>Tiles side by side in a row, drawn with their appearance; a click raises the tile's ItemClick.</summary>
    public class TileControl : Control
    {
        TileItem _selected;
        public TileControl()
        {
            Groups = new TileGroupCollection(this);
            AppearanceItem = new TileItemAppearances();
            AppearanceText = new AppearanceObject();
            ItemSize = 120;
            LargeItemWidth = 250;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }
        public TileGroupCollection Groups { get; private set; }
        public TileItemAppearances AppearanceItem { get; private set; }
        public AppearanceObject AppearanceText { get; private set; }
        public bool AllowDrag { get; set; }
        public bool AllowSelectedItem { get; set; }
        public HorzAlignment HorizontalContentAlignment { get; set; }
        public VertAlignment VerticalContentAlignment { get; set; }
        public int IndentBetweenItems { get; set; }
        public int ItemSize { get; set; }
        public int LargeItemWidth { get; set; }
        public int MaxId { get; set; }
        public Size DragSize { get; set; }
        public TileItem SelectedItem { get { return _selected; } set { _selected = value; Invalidate(); } }

        /// <summary>
        /// All tiles of all groups go in one row from the left, with no group captions or wrapping,
        /// unlike the DevExpress tile layout. AllowDrag, DragSize and the content alignments are
        /// never read.
        /// </summary>
        IEnumerable<KeyValuePair<TileItem, Rectangle>> TileBounds()
        {
            int x = 0;
            foreach (var item in Groups.SelectMany(g => g.Items))
            {
                int width = item.ItemSize == TileItemSize.Wide ? LargeItemWidth : ItemSize;
                yield return new KeyValuePair<TileItem, Rectangle>(item, new Rectangle(x, 0, width, Math.Min(ItemSize, Height)));
                x += width + IndentBetweenItems;
            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            foreach (var tile in TileBounds())
            {
                var look = tile.Key == _selected && !AppearanceItem.Selected.BackColor.IsEmpty ? AppearanceItem.Selected : AppearanceItem.Normal;
                using (var back = new SolidBrush(look.BackColor.IsEmpty ? SystemColors.Highlight : look.BackColor))
                    e.Graphics.FillRectangle(back, tile.Value);
                if (!AppearanceItem.Normal.BorderColor.IsEmpty)
                    using (var pen = new Pen(AppearanceItem.Normal.BorderColor))
                        e.Graphics.DrawRectangle(pen, tile.Value.X, tile.Value.Y, tile.Value.Width - 1, tile.Value.Height - 1);
                var font = tile.Key.AppearanceItem.Normal.Font ?? look.Font ?? Font;
                // Text is always drawn white at the top left, ignoring the appearance fore colors,
                // unlike DevExpress.
                TextRenderer.DrawText(e.Graphics, tile.Key.Text, font, Rectangle.Inflate(tile.Value, -8, -8), Color.White,
                    TextFormatFlags.Left | TextFormatFlags.Top | TextFormatFlags.WordBreak);
            }
        }
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (var tile in TileBounds().ToList())
                if (tile.Value.Contains(e.Location)) tile.Key.OnItemClick();
        }
    }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>The form a SplashScreenManager shows while work goes on.</summary>
    public class WaitForm : XtraEditors.XtraForm
    {
        public virtual void SetDescription(string description) { }
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows a wait form of the given type over its parent form while work runs on the UI thread.</summary>
    public class SplashScreenManager : Component
    {
        readonly Form _parent;
        readonly Type _waitFormType;
        XtraWaitForm.WaitForm _form;
        /// <summary>
        /// useFadeIn and useFadeOut are ignored. The wait form runs on the calling UI thread,
        /// whereas DevExpress shows it on a separate thread. Here it repaints only when Refresh is
        /// called, so it stays still while the UI thread is busy.
        /// </summary>
        public SplashScreenManager(Form parentForm, Type waitFormType, bool useFadeIn, bool useFadeOut)
        {
            _parent = parentForm;
            _waitFormType = waitFormType;
        }
        public void ShowWaitForm()
        {
            CloseWaitForm();
            _form = (XtraWaitForm.WaitForm)Activator.CreateInstance(_waitFormType);
            _form.StartPosition = FormStartPosition.CenterScreen;
            _form.Show(_parent);
            _form.Refresh();
        }
        public void SetWaitFormDescription(string description)
        {
            if (_form == null) return;
            _form.SetDescription(description);
            _form.Refresh();
        }
        public void CloseWaitForm()
        {
            if (_form == null) return;
            _form.Close();
            _form.Dispose();
            _form = null;
        }
    }
}
