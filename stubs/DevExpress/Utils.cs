// Stand-in for the DevExpress WinForms suite, written from this project's calls: no registry
// serves the suite. DevExpress.Utils, DevExpress.Images and DevExpress.Data.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum FormatType { None, Numeric, DateTime }

    public class AppearanceOptions
    {
        readonly AppearanceObject _owner;
        bool _useFont, _useForeColor, _useBackColor, _useBorderColor;
        internal AppearanceOptions(AppearanceObject owner) { _owner = owner; }
        public bool UseFont { get { return _useFont; } set { _useFont = value; _owner.OnChanged(); } }
        public bool UseForeColor { get { return _useForeColor; } set { _useForeColor = value; _owner.OnChanged(); } }
        public bool UseBackColor { get { return _useBackColor; } set { _useBackColor = value; _owner.OnChanged(); } }
        public bool UseBorderColor { get { return _useBorderColor; } set { _useBorderColor = value; _owner.OnChanged(); } }
    }

    /// <summary>Font and colours of a control or of one of its parts; Changed tells the owner to apply them.</summary>
    public class AppearanceObject
    {
        Font _font;
        Color _foreColor, _backColor, _borderColor;
        public AppearanceObject() { Options = new AppearanceOptions(this); }
        public event EventHandler Changed;
        public AppearanceOptions Options { get; private set; }
        public Font Font { get { return _font; } set { _font = value; OnChanged(); } }
        public Color ForeColor { get { return _foreColor; } set { _foreColor = value; OnChanged(); } }
        public Color BackColor { get { return _backColor; } set { _backColor = value; OnChanged(); } }
        public Color BorderColor { get { return _borderColor; } set { _borderColor = value; OnChanged(); } }
        internal void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }

        /// <summary>Applies the parts that are set to a control; a see-through back colour only where the control allows it.</summary>
        public void ApplyTo(System.Windows.Forms.Control control)
        {
            if (control == null) return;
            if (_font != null) control.Font = _font;
            if (!_foreColor.IsEmpty) control.ForeColor = _foreColor;
            if (!_backColor.IsEmpty && (_backColor.A == 255 || !(control is System.Windows.Forms.TextBoxBase)))
            {
                try { control.BackColor = _backColor; } catch (ArgumentException) { }
            }
        }
    }

    public class FormatInfo
    {
        public string FormatString { get; set; }
        public FormatType FormatType { get; set; }
        public string Format(object value)
        {
            if (value == null) return string.Empty;
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return Convert.ToString(value);
            return string.Format("{0:" + FormatString + "}", value);
        }
    }

    /// <summary>The images of an ImageCollection as a resource: a strip of square images side by side.</summary>
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer(Stream stream)
        {
            Images = new List<Image>();
            using (var strip = new Bitmap(stream))
            {
                int size = strip.Height;
                for (int x = 0; size > 0 && x + size <= strip.Width; x += size)
                    Images.Add(strip.Clone(new Rectangle(x, 0, size, size), strip.PixelFormat));
            }
        }
        internal List<Image> Images { get; private set; }
    }

    public class ImageCollectionImages : List<Image>
    {
        internal readonly Dictionary<int, string> Keys = new Dictionary<int, string>();
        public void SetKeyName(int index, string name) { if (index >= 0 && index < Count) Keys[index] = name; }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { Images = new ImageCollectionImages(); }
        public ImageCollection(IContainer container) : this() { if (container != null) container.Add(this); }
        public ImageCollectionImages Images { get; private set; }
        public ImageCollectionStreamer ImageStream
        {
            // Reading ImageStream gives null in this stub, unlike DevExpress, where it returns a
            // streamer holding the collection's current images. Only the setter works here, and it
            // replaces every image with the squares cut from the strip.
            get { return null; }
            set { Images.Clear(); if (value != null) Images.AddRange(value.Images); }
        }
        public void InsertGalleryImage(string name, string galleryPath, Image image, int index)
        {
            Images.Insert(Math.Min(index, Images.Count), image);
            Images.SetKeyName(index, name);
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        /// <summary>An image of an ImageCollection or an ImageList, by index; null when there is none.</summary>
        public static Image GetImage(object images, int index)
        {
            var collection = images as ImageCollection;
            if (collection != null) return index >= 0 && index < collection.Images.Count ? collection.Images[index] : null;
            var list = images as System.Windows.Forms.ImageList;
            return list != null && index >= 0 && index < list.Images.Count ? list.Images[index] : null;
        }
    }
}

namespace DevExpress.Images
{
    /// <summary>The suite's image gallery; its images are not available, so each one is a blank placeholder.</summary>
    public class ImageResourceCache
    {
        public static readonly ImageResourceCache Default = new ImageResourceCache();
        public Image GetImage(string path) { return new Bitmap(16, 16); }
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs(int controllerRow) { ControllerRow = controllerRow; }
        /// <summary>The row whose selection changed.</summary>
        public int ControllerRow { get; private set; }
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}
