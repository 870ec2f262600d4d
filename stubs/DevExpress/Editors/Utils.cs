// Replacement of DevExpress's Utils (appearances, formats, tool tips, images; not available here), built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipAnchor { Default, Cursor, Object }
    public enum ContextAnimationType { Default, None, OpacityAnimation, FadeInFadeOut }

    public struct KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        public string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            // FormatString goes straight to the value's own ToString with the current culture, so
            // a composite pattern such as {0:c2}, which DevExpress also accepts, is not unwrapped
            // here, and FormatType only switches formatting on or off.
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString) && value is IFormattable f)
                return f.ToString(FormatString, null);
            return value.ToString();
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseImage { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public Font Font { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public int FontSizeDelta { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        /// <summary>
        /// Options and TextOptions keep their values in this stub, unlike DevExpress, whose Reset
        /// restores them as well.
        /// </summary>
        public void Reset()
        {
            BackColor = BackColor2 = ForeColor = BorderColor = Color.Empty;
            Font = null;
            FontStyleDelta = 0;
            FontSizeDelta = 0;
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class ToolTipItemImageOptions
    {
        public Image Image { get; set; }
    }

    public class ToolTipItem
    {
        public string Text { get; set; }
        public int LeftIndent { get; set; }
        public ToolTipItemImageOptions ImageOptions { get; } = new ToolTipItemImageOptions();
    }

    public class ToolTipTitleItem : ToolTipItem { }

    public class SuperToolTip
    {
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();
    }

    public class ImageCollectionStreamer { }

    // The images by index; a key named for an index with no image (missing art) gets a blank image,
    // except the gallery's apply and delete images, which carry meaning (a check and a cross are drawn).
    public class ImageCollectionImages : System.Collections.ObjectModel.Collection<Image>
    {
        readonly ImageCollection owner;
        readonly Dictionary<int, string> keys = new Dictionary<int, string>();
        internal ImageCollectionImages(ImageCollection owner) { this.owner = owner; }

        public void SetKeyName(int index, string name)
        {
            while (Count <= index) Add(new Bitmap(owner.ImageSize.Width, owner.ImageSize.Height));
            keys[index] = name;
            if (owner.ImageStream == null && this[index] is Bitmap bmp) DibujarMarca(bmp, name ?? "");
        }

        static void DibujarMarca(Bitmap bmp, string name)
        {
            bool apply = name.StartsWith("apply", StringComparison.OrdinalIgnoreCase);
            if (!apply && !name.StartsWith("delete", StringComparison.OrdinalIgnoreCase)) return;
            float w = bmp.Width, h = bmp.Height;
            using (Graphics g = Graphics.FromImage(bmp))
            using (var pen = new Pen(apply ? Color.ForestGreen : Color.Firebrick, Math.Max(2f, w / 6f)))
            {
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                if (apply)
                    g.DrawLines(pen, new[] { new PointF(w * 0.15f, h * 0.55f), new PointF(w * 0.4f, h * 0.8f), new PointF(w * 0.85f, h * 0.2f) });
                else
                {
                    g.DrawLine(pen, w * 0.2f, h * 0.2f, w * 0.8f, h * 0.8f);
                    g.DrawLine(pen, w * 0.8f, h * 0.2f, w * 0.2f, h * 0.8f);
                }
            }
        }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { Images = new ImageCollectionImages(this); }
        public ImageCollection(IContainer container) : this() { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
        public ImageCollectionImages Images { get; }
        public ImageCollectionStreamer ImageStream { get; set; }
        public Size ImageSize { get; set; } = new Size(16, 16);
    }
}

namespace DevExpress.Utils.Svg
{
    /// <summary>
    /// Holds no image data in this stub, unlike DevExpress's SvgImage, which carries a parsed SVG
    /// document.
    /// </summary>
    public class SvgImage
    {
    }
}
