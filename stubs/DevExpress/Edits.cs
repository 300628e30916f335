// Stand-in for the DevExpress WinForms suite, written from this project's calls: no registry
// serves the suite. The editors of DevExpress.XtraEditors and their Properties (repository items).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Repository
{
    public class MaskProperties
    {
        public string EditMask { get; set; }
    }

    /// <summary>An editor's settings; Changed tells the editor to show them again.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => OnChanged();
            Buttons = new EditorButtonCollection();
            EditFormat = new FormatInfo();
            Mask = new MaskProperties();
            AllowFocused = true;
        }
        internal event EventHandler Changed;
        protected internal void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }
        public AppearanceObject Appearance { get; private set; }
        public EditorButtonCollection Buttons { get; private set; }
        public FormatInfo EditFormat { get; private set; }
        public MaskProperties Mask { get; private set; }
        public bool AutoHeight { get; set; }
        public bool AllowFocused { get; set; }
        public BorderStyles BorderStyle { get; set; }
        /// <summary>
        /// NullText is stored but never shown in this stub, while DevExpress editors show it while
        /// their EditValue is null or DBNull.
        /// </summary>
        public string NullText { get; set; }
        public string Name { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { OnChanged(); }
    }

    public class RepositoryItemCollection : List<RepositoryItem> { }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string _caption;
        object _valueChecked = true, _valueUnchecked = false;
        public string Caption { get { return _caption; } set { _caption = value; OnChanged(); } }
        public object ValueChecked { get { return _valueChecked; } set { _valueChecked = value; OnChanged(); } }
        public object ValueUnchecked { get { return _valueUnchecked; } set { _valueUnchecked = value; OnChanged(); } }
    }

    public class RepositoryItemSpinEdit : RepositoryItem
    {
        public decimal MaxValue { get; set; }
        public decimal MinValue { get; set; }
        public bool IsFloatValue { get; set; }
    }

    public class ItemCollection<T> : Collection<T>
    {
        readonly RepositoryItem _owner;
        public ItemCollection(RepositoryItem owner) { _owner = owner; }
        public void AddRange(IEnumerable<T> items) { foreach (var item in items) Add(item); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); _owner.OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); _owner.OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); _owner.OnChanged(); }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items = new ItemCollection<RadioGroupItem>(this); }
        public ItemCollection<RadioGroupItem> Items { get; private set; }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        public RepositoryItemComboBox() { Items = new ItemCollection<object>(this); }
        public ItemCollection<object> Items { get; private set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public bool ShowMenu { get; set; }
        public DefaultBoolean ShowZoomSubMenu { get; set; }

        /// <summary>An editor value as an image: an image itself or the bytes of one.</summary>
        public static Image ToImage(object value)
        {
            var bytes = value as byte[];
            if (bytes == null || bytes.Length == 0) return value as Image;
            try { return Image.FromStream(new MemoryStream(bytes)); }
            catch (ArgumentException) { return null; }
        }
    }

    public class RepositoryItemImageComboBox : RepositoryItem
    {
        public RepositoryItemImageComboBox() { Items = new ItemCollection<ImageComboBoxItem>(this); }
        public ItemCollection<ImageComboBoxItem> Items { get; private set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public object LargeImages { get; set; }
        public object SmallImages { get; set; }

        public ImageComboBoxItem Find(object value)
        {
            return Items.FirstOrDefault(i => RadioGroup.SameValue(i.Value, value));
        }
        public Image GetImage(object value)
        {
            var item = Find(value);
            return item == null ? null : ImageCollection.GetImage(LargeImages ?? SmallImages, item.ImageIndex);
        }
        public string GetDescription(object value)
        {
            var item = Find(value);
            return item == null ? string.Empty : item.Description;
        }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>An editor hosting a plain WinForms control; its value is EditValue.</summary>
    public abstract class BaseEdit : Control
    {
        readonly RepositoryItem _properties;
        protected Control Inner { get; private set; }

        protected BaseEdit(RepositoryItem properties)
        {
            _properties = properties;
            properties.Changed += (s, e) => OnPropertiesChanged();
        }
        public RepositoryItem Properties { get { return _properties; } }
        public abstract object EditValue { get; set; }
        public event EventHandler EditValueChanged;
        public virtual bool ReadOnly { get; set; }
        public bool EnterMoveNextControl { get; set; }

        protected void RaiseEditValueChanged() { if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty); }

        protected void Host(Control inner)
        {
            Inner = inner;
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.KeyDown += (s, e) =>
            {
                OnKeyDown(e);
                if (EnterMoveNextControl && e.KeyCode == Keys.Enter && Parent != null)
                    Parent.SelectNextControl(this, true, true, true, true);
            };
        }
        public new bool Focus() { return Inner.Focus(); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Inner.Focus(); }
        /// <summary>Mono lays the docked control out again once handles exist; before, a multi-line box keeps one line's height.</summary>
        protected override void OnCreateControl() { base.OnCreateControl(); PerformLayout(); }
        protected virtual void OnPropertiesChanged() { Properties.Appearance.ApplyTo(Inner); }
    }

    public class TextEdit : BaseEdit
    {
        protected readonly TextBox Box = new TextBox();
        public TextEdit() : this(new RepositoryItem()) { }
        protected TextEdit(RepositoryItem properties, bool multiline = false) : base(properties)
        {
            Box.Multiline = multiline;
            Host(Box);
            Box.TextChanged += (s, e) => { OnTextChanged(e); RaiseEditValueChanged(); };
        }
        public override string Text { get { return Box.Text; } set { Box.Text = value ?? string.Empty; } }
        /// <summary>
        /// The getter always gives the box's text, so a null, number or date set here comes back as
        /// a string (null as an empty one), while a DevExpress TextEdit gives back the object that
        /// was set until the user edits it.
        /// </summary>
        public override object EditValue { get { return Box.Text; } set { Text = Convert.ToString(value, CultureInfo.InvariantCulture); } }
        public override bool ReadOnly { get { return Box.ReadOnly; } set { Box.ReadOnly = value; } }
        public int SelectionLength { get { return Box.SelectionLength; } }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new RepositoryItem(), true)
        {
            Box.AcceptsReturn = true;
            Box.ScrollBars = ScrollBars.Vertical;
        }
        public string[] Lines { get { return Box.Lines; } set { Box.Lines = value; } }
    }

    /// <summary>A whole-number editor: typed digits, Up and Down keys, kept within MinValue..MaxValue when both are set.</summary>
    public class SpinEdit : TextEdit
    {
        public SpinEdit() : base(new RepositoryItemSpinEdit())
        {
            // Only digits and control keys get through, so a minus sign or decimal separator can't
            // be typed here even with IsFloatValue, while the DevExpress SpinEdit accepts both.
            Box.KeyPress += (s, e) => { if (!e.Handled && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) e.Handled = true; };
            Box.KeyDown += (s, e) =>
            {
                if (ReadOnly || (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down)) return;
                Value = Clamp(Value + (e.KeyCode == Keys.Up ? 1 : -1));
                e.Handled = true;
            };
            Box.Validating += (s, e) => { if (Box.Text.Length > 0) Value = Clamp(Value); };
        }
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }
        public decimal Value
        {
            get { decimal d; return decimal.TryParse(Box.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0m; }
            set { Text = (Properties.IsFloatValue ? value : decimal.Truncate(value)).ToString(CultureInfo.InvariantCulture); }
        }
        public override object EditValue { get { return Value; } set { Value = value == null ? 0m : Convert.ToDecimal(value, CultureInfo.InvariantCulture); } }
        decimal Clamp(decimal v)
        {
            if (Properties.MaxValue <= Properties.MinValue) return v;
            return Math.Min(Properties.MaxValue, Math.Max(Properties.MinValue, v));
        }
    }

    /// <summary>A check box whose EditValue is Properties.ValueChecked or ValueUnchecked; a click is reported before the box toggles.</summary>
    public class CheckEdit : BaseEdit
    {
        readonly CheckBox _box = new CheckBox { AutoCheck = false };
        object _value = false;
        public CheckEdit() : base(new RepositoryItemCheckEdit())
        {
            Host(_box);
            _box.Click += (s, e) =>
            {
                OnClick(e);
                if (!ReadOnly) Checked = !Checked;
            };
        }
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }
        public event EventHandler CheckedChanged;
        public override object EditValue
        {
            get { return _value; }
            set
            {
                bool was = Checked;
                _value = value;
                _box.Checked = Checked;
                RaiseEditValueChanged();
                if (was != Checked && CheckedChanged != null) CheckedChanged(this, EventArgs.Empty);
            }
        }
        public bool Checked
        {
            get { return _value is bool && Properties.ValueChecked is bool ? (bool)_value : RadioGroup.SameValue(_value, Properties.ValueChecked); }
            set { if (value != Checked) EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            _box.Text = Properties.Caption;
            _box.Checked = Checked;
        }
    }

    public class RadioGroup : BaseEdit
    {
        readonly FlowLayoutPanel _panel = new FlowLayoutPanel { WrapContents = false };
        object _value;
        int _index = -1;
        bool _syncing;
        public RadioGroup() : base(new RepositoryItemRadioGroup()) { Host(_panel); }
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }
        public event EventHandler SelectedIndexChanged;

        internal static bool SameValue(object a, object b)
        {
            return Equals(a, b) || (a != null && b != null && a.ToString() == b.ToString());
        }
        public override object EditValue
        {
            get { return _value; }
            set { _value = value; UpdateIndex(); RaiseEditValueChanged(); }
        }
        public int SelectedIndex
        {
            get { return _index; }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }
        public override bool ReadOnly
        {
            get { return base.ReadOnly; }
            set { base.ReadOnly = value; foreach (RadioButton r in _panel.Controls) r.AutoCheck = !value; }
        }
        void UpdateIndex()
        {
            int index = -1;
            for (int i = 0; i < Properties.Items.Count && index < 0; i++)
                if (SameValue(Properties.Items[i].Value, _value)) index = i;
            _syncing = true;
            for (int i = 0; i < _panel.Controls.Count; i++) ((RadioButton)_panel.Controls[i]).Checked = i == index;
            _syncing = false;
            if (index == _index) return;
            _index = index;
            if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
        }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (_panel.Controls.Count != Properties.Items.Count)
            {
                _panel.Controls.Clear();
                for (int i = 0; i < Properties.Items.Count; i++)
                {
                    int index = i;
                    var radio = new RadioButton { Text = Properties.Items[i].Description, AutoSize = true, AutoCheck = !ReadOnly };
                    radio.CheckedChanged += (s, e) => { if (!_syncing && radio.Checked) SelectedIndex = index; };
                    _panel.Controls.Add(radio);
                }
            }
            foreach (Control c in _panel.Controls) Properties.Appearance.ApplyTo(c);
            UpdateIndex();
        }
    }

    public class ComboBoxEdit : BaseEdit
    {
        readonly ComboBox _box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };
        public ComboBoxEdit() : base(new RepositoryItemComboBox())
        {
            Host(_box);
            _box.TextChanged += (s, e) => { OnTextChanged(e); RaiseEditValueChanged(); };
        }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }
        public override string Text { get { return _box.Text; } set { _box.Text = value ?? string.Empty; } }
        public override object EditValue { get { return _box.Text; } set { Text = Convert.ToString(value); } }
        /// <summary>
        /// ReadOnly disables the inner combo box here, greying it out and keeping focus away, while
        /// DevExpress keeps a read-only editor enabled and focusable and only refuses changes.
        /// </summary>
        public override bool ReadOnly { get { return !_box.Enabled; } set { _box.Enabled = !value; } }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            var text = _box.Text;
            _box.Items.Clear();
            foreach (var item in Properties.Items) _box.Items.Add(item);
            _box.Text = text;
        }
    }

    public class PictureEdit : BaseEdit
    {
        readonly PictureBox _box = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom };
        object _value;
        public PictureEdit() : base(new RepositoryItemPictureEdit()) { Host(_box); }
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }
        public override object EditValue
        {
            get { return _value; }
            set { _value = value; _box.Image = RepositoryItemPictureEdit.ToImage(value); RaiseEditValueChanged(); }
        }
    }

    /// <summary>A link; a click on it raises OpenLink.</summary>
    public class HyperLinkEdit : BaseEdit
    {
        protected readonly LinkLabel Link = new LinkLabel { TextAlign = ContentAlignment.MiddleLeft };
        public HyperLinkEdit() : base(new RepositoryItem())
        {
            Host(Link);
            Link.LinkClicked += (s, e) => ShowBrowser();
        }
        public event OpenLinkEventHandler OpenLink;
        public override object EditValue { get { return Link.Text; } set { Link.Text = Convert.ToString(value); RaiseEditValueChanged(); } }
        public override string Text { get { return Link.Text; } set { EditValue = value; } }
        /// <summary>
        /// Only raises OpenLink and never reads Handled, while DevExpress goes on to open the link
        /// itself when no handler sets Handled.
        /// </summary>
        public void ShowBrowser() { if (OpenLink != null) OpenLink(this, new OpenLinkEventArgs(EditValue)); }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (!Properties.Appearance.ForeColor.IsEmpty) Link.LinkColor = Properties.Appearance.ForeColor;
        }
    }
}
