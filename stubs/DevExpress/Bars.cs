// Stand-in for the DevExpress WinForms suite, written from this project's calls: no registry
// serves the suite. DevExpress.XtraBars: bar items, the popup menu and the backstage view.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : Component
    {
        public string Caption { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public event ItemClickEventHandler ItemClick;
        public void PerformClick() { if (ItemClick != null) ItemClick(this, new ItemClickEventArgs(this)); }
    }

    public class BarButtonItem : BarItem { }

    public class BarItems : List<BarItem> { }

    public class BarDockControl : Control { }

    /// <summary>
    /// In this stub BeginInit, EndInit and Form do nothing and DockControls stays empty, unlike the
    /// DevExpress BarManager, which attaches to its form and creates dock controls.
    /// </summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { DockControls = new List<BarDockControl>(); Items = new BarItems(); }
        public BarManager(IContainer container) : this() { if (container != null) container.Add(this); }
        public List<BarDockControl> DockControls { get; private set; }
        public BarItems Items { get; private set; }
        public Control Form { get; set; }
        public int MaxItemId { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; private set; }
    }

    /// <summary>A context menu of its linked items, shown where ShowPopup is told.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu() { LinksPersistInfo = new List<LinkPersistInfo>(); }
        public PopupMenu(IContainer container) : this() { if (container != null) container.Add(this); }
        public string Name { get; set; }
        public List<LinkPersistInfo> LinksPersistInfo { get; private set; }
        public BarManager Manager { get; set; }
        /// <summary>
        /// Builds a plain WinForms ContextMenuStrip of item captions, with no images, and ignores
        /// Manager, unlike DevExpress, which draws its own menu through the bar manager. The strip
        /// is disposed after it closes.
        /// </summary>
        public void ShowPopup(Point screenPosition)
        {
            var menu = new ContextMenuStrip();
            foreach (var link in LinksPersistInfo)
            {
                if (link.BeginGroup && menu.Items.Count > 0) menu.Items.Add(new ToolStripSeparator());
                var item = link.Item;
                menu.Items.Add(item.Caption, null, (s, e) => item.PerformClick());
            }
            menu.Closed += (s, e) => menu.BeginInvoke(new Action(menu.Dispose));
            menu.Show(screenPosition);
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlColorScheme { Default }

    public class BackstageViewClientControl : Panel { }

    public class BackstageViewTabItem : Component
    {
        BackstageViewClientControl _content;
        public BackstageViewTabItem()
        {
            Appearance = new AppearanceObject();
            AppearanceDisabled = new AppearanceObject();
            AppearanceHover = new AppearanceObject();
            AppearanceSelected = new AppearanceObject();
        }
        internal BackstageViewControl Owner { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceDisabled { get; private set; }
        public AppearanceObject AppearanceHover { get; private set; }
        public AppearanceObject AppearanceSelected { get; private set; }
        public string Caption { get; set; }
        public string Name { get; set; }
        bool _visible = true;
        public bool Visible { get { return _visible; } set { _visible = value; if (Owner != null) Owner.ShowSelected(); } }
        public BackstageViewClientControl ContentControl
        {
            get { return _content; }
            set { _content = value; if (Owner != null) Owner.ShowSelected(); }
        }
        public bool Selected
        {
            get { return Owner != null && Owner.SelectedTab == this; }
            set { if (value && Owner != null) Owner.SelectedTab = this; }
        }
    }

    public class BackstageViewItems : List<BackstageViewTabItem>
    {
        readonly BackstageViewControl _owner;
        internal BackstageViewItems(BackstageViewControl owner) { _owner = owner; }
        public new void Add(BackstageViewTabItem item) { base.Add(item); item.Owner = _owner; _owner.ShowSelected(); }
    }

    /// <summary>Tab captions down the left; the selected tab's ContentControl fills the rest.</summary>
    public class BackstageViewControl : Control, ISupportInitialize
    {
        const int NavigationWidth = 132;
        readonly FlowLayoutPanel _navigation = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, BackColor = Color.FromArgb(43, 87, 154) };
        BackstageViewTabItem _selected;
        public BackstageViewControl()
        {
            Items = new BackstageViewItems(this);
            Controls.Add(_navigation);
        }
        public BackstageViewItems Items { get; private set; }
        /// <summary>
        /// ColorScheme is stored but has no effect on drawing in this stub.
        /// </summary>
        public RibbonControlColorScheme ColorScheme { get; set; }
        public BackstageViewTabItem SelectedTab { get { return _selected; } set { _selected = value; ShowSelected(); } }
        public int SelectedTabIndex { get { return Items.IndexOf(_selected); } set { if (value >= 0 && value < Items.Count) SelectedTab = Items[value]; } }

        internal void ShowSelected()
        {
            if (_navigation.Controls.Count != Items.Count)
            {
                _navigation.Controls.Clear();
                foreach (var item in Items)
                {
                    var tab = item;
                    var button = new Button { Width = NavigationWidth - 6, Height = 36, FlatStyle = FlatStyle.Flat, ForeColor = Color.White, TextAlign = ContentAlignment.MiddleLeft };
                    button.FlatAppearance.BorderSize = 0;
                    button.Click += (s, e) => SelectedTab = tab;
                    _navigation.Controls.Add(button);
                }
            }
            for (int i = 0; i < Items.Count; i++)
            {
                var button = _navigation.Controls[i];
                button.Text = Items[i].Caption;
                // AppearanceSelected.Font is put on every tab button, selected or not, and
                // Appearance, AppearanceHover and AppearanceDisabled are never read, unlike
                // DevExpress, which uses each for its own state.
                if (Items[i].AppearanceSelected.Font != null) button.Font = Items[i].AppearanceSelected.Font;
                button.BackColor = Items[i] == _selected ? Color.FromArgb(25, 71, 138) : _navigation.BackColor;
                button.Visible = Items[i].Visible;
            }
            foreach (var item in Items)
                if (item.ContentControl != null) item.ContentControl.Visible = item == _selected;
            PerformLayout();
        }
        protected override void OnLayout(LayoutEventArgs e)
        {
            _navigation.Bounds = new Rectangle(0, 0, NavigationWidth, Height);
            foreach (var item in Items)
                if (item.ContentControl != null) item.ContentControl.Bounds = new Rectangle(NavigationWidth, 0, Math.Max(0, Width - NavigationWidth), Height);
        }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); PerformLayout(); }
        protected override void OnCreateControl() { base.OnCreateControl(); PerformLayout(); }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { ShowSelected(); }
    }
}
