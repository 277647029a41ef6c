// Stand-in for the DevExpress WinForms controls (DevExpress.Utils), written for this project.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum FormatType { None, Numeric, DateTime, Custom }

    /// <summary>List with AddRange and a Changed notice, behind the stand-in's item collections.</summary>
    public class ItemCollection<T> : Collection<T>
    {
        internal event EventHandler Changed;

        public void AddRange(T[] items)
        {
            foreach (T item in items) Add(item);
        }

        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); OnChanged(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
        void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class AppearanceOptions
    {
        internal event EventHandler Changed;
        bool useBackColor, useBorderColor, useFont, useForeColor;
        public bool UseBackColor { get => useBackColor; set { useBackColor = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool UseBorderColor { get => useBorderColor; set { useBorderColor = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool UseFont { get => useFont; set { useFont = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool UseForeColor { get => useForeColor; set { useForeColor = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    /// <summary>Colours and font with "use" flags; owners apply the flagged values to what they draw.</summary>
    public class AppearanceObject
    {
        internal event EventHandler Changed;
        Color backColor, borderColor, foreColor;
        Font font;

        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            Options.Changed += (s, e) => OnChanged();
        }

        /// <summary>
        /// Setting BackColor, BorderColor, Font or ForeColor leaves the matching Options flag
        /// unchanged in this stub, unlike DevExpress, which turns it on; until the flag is set, the
        /// value is not applied.
        /// </summary>
        public Color BackColor { get => backColor; set { backColor = value; OnChanged(); } }
        public Color BorderColor { get => borderColor; set { borderColor = value; OnChanged(); } }
        public Font Font { get => font; set { font = value; OnChanged(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; OnChanged(); } }
        public AppearanceOptions Options { get; }

        void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        internal Color GetBackColor(Color fallback) => Options.UseBackColor && !backColor.IsEmpty ? backColor : fallback;
        internal Color GetForeColor(Color fallback) => Options.UseForeColor && !foreColor.IsEmpty ? foreColor : fallback;
        internal Font GetFont(Font fallback) => Options.UseFont && font != null ? font : fallback;

        internal void ApplyTo(Control control)
        {
            if (Options.UseBackColor) control.BackColor = backColor;
            if (Options.UseForeColor) control.ForeColor = foreColor;
            if (Options.UseFont && font != null) control.Font = font;
        }

        internal void ApplyTo(DataGridViewCellStyle style, bool selection)
        {
            if (Options.UseBackColor) { if (selection) style.SelectionBackColor = backColor; else style.BackColor = backColor; }
            if (Options.UseForeColor) { if (selection) style.SelectionForeColor = foreColor; else style.ForeColor = foreColor; }
            if (Options.UseFont && font != null) style.Font = font;
        }
    }

    /// <summary>Display format of a column: a .NET format string applied to the cell value.</summary>
    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }

        public string GetDisplayText(object value)
        {
            return Format(value);
        }

        internal string Format(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString) && value is IFormattable f)
                return f.ToString(FormatString, null);
            return value.ToString();
        }
    }

    /// <summary>Serialized images of an <see cref="ImageCollection"/> as kept in a resource file.</summary>
    [Serializable]
    public class ImageCollectionStreamer
    {
        internal ImageCollectionStreamer(IEnumerable<Image> images) { Images = new List<Image>(images); }
        internal List<Image> Images { get; }
    }

    /// <summary>Images of an <see cref="ImageCollection"/> with their key names.</summary>
    public class ImageCollectionImages : List<Image>
    {
        internal readonly List<string> Keys = new List<string>();

        public void SetKeyName(int index, string name)
        {
            while (Keys.Count <= index) Keys.Add("");
            Keys[index] = name;
        }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection(IContainer container) { container?.Add(this); }

        public ImageCollectionImages Images { get; } = new ImageCollectionImages();

        public ImageCollectionStreamer ImageStream
        {
            get => new ImageCollectionStreamer(Images);
            set { Images.Clear(); if (value != null) Images.AddRange(value.Images); }
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The images as a Windows Forms image list (for tool strips).</summary>
        internal static ImageList ToImageList(object images)
        {
            if (images is ImageList list) return list;
            if (!(images is ImageCollection collection) || collection.Images.Count == 0) return null;
            ImageList result = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = collection.Images[0].Size };
            foreach (Image image in collection.Images) result.Images.Add(image);
            return result;
        }
    }
}
