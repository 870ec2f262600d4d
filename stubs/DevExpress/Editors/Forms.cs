// Replacement of DevExpress's XtraEditors forms, message box, labels, buttons and group panels
// (not available here), built on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.ButtonsPanelControl;

namespace DevExpress.XtraEditors
{
    public class FormIconOptions
    {
        readonly Form form;
        internal FormIconOptions(Form form) { this.form = form; }
        public Icon Icon { get => form.Icon; set { if (value != null) form.Icon = value; } }
        /// <summary>
        /// Image and SvgImage are only stored here, whereas the library shows them as the form's
        /// title-bar icon.
        /// </summary>
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
    }

    public class XtraForm : Form
    {
        public XtraForm() { IconOptions = new FormIconOptions(this); }
        public FormIconOptions IconOptions { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// UserLookAndFeel has no members here, so no skin reaches the form, whereas in the library
        /// it picks the form's skin.
        /// </summary>
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
    }

    public class XtraUserControl : UserControl
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    // The modal message box: caption, icon, message label and one plain button per choice.
    public class XtraMessageBoxForm : Form
    {
        public XtraMessageBoxForm(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            Text = caption ?? "";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            AutoScaleMode = AutoScaleMode.None;

            Icon shown = IconOf(icon);
            IconBox = new PictureBox { Name = "IconBox", Location = new Point(16, 16), Size = new Size(32, 32), SizeMode = PictureBoxSizeMode.CenterImage, Image = shown?.ToBitmap(), Visible = shown != null };
            int left = shown != null ? 60 : 16;
            MessageLabel = new Label { Name = "MessageLabel", AutoSize = true, MaximumSize = new Size(560, 0), Location = new Point(left, 20), Text = text ?? "" };
            Controls.Add(IconBox);
            Controls.Add(MessageLabel);
            Size textSize = MessageLabel.GetPreferredSize(new Size(560, 0));

            var results = ResultsOf(buttons);
            Buttons = new Button[results.Length];
            int bw = 88, bh = 26, gap = 8;
            int top = Math.Max(IconBox.Visible ? 56 : 0, 20 + textSize.Height) + 16;
            int width = Math.Max(left + textSize.Width + 20, results.Length * (bw + gap) + 24);
            ClientSize = new Size(Math.Max(width, 200), top + bh + 14);
            int x = ClientSize.Width - results.Length * (bw + gap) - 8;
            for (int i = 0; i < results.Length; i++)
            {
                var b = new Button { Text = CaptionOf(results[i]), DialogResult = results[i], Name = "Btn" + results[i], Size = new Size(bw, bh), Location = new Point(x + i * (bw + gap), top) };
                Buttons[i] = b;
                Controls.Add(b);
            }
            int d = defaultButton == MessageBoxDefaultButton.Button2 ? 1 : defaultButton == MessageBoxDefaultButton.Button3 ? 2 : 0;
            DefaultButton = Buttons[Math.Min(d, Buttons.Length - 1)];
            AcceptButton = DefaultButton;
            foreach (Button b in Buttons)
                if (b.DialogResult == DialogResult.Cancel || b.DialogResult == DialogResult.No && Buttons.Length == 2 || Buttons.Length == 1) CancelButton = b;
            if (icon == MessageBoxIcon.Hand || icon == MessageBoxIcon.Exclamation) System.Media.SystemSounds.Exclamation.Play();
        }

        public PictureBox IconBox { get; }
        public Label MessageLabel { get; }
        public Button[] Buttons { get; }
        public Button DefaultButton { get; }

        // The button that gives the result, or null.
        public Button GetButton(DialogResult result)
        {
            foreach (Button b in Buttons) if (b.DialogResult == result) return b;
            return null;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            DefaultButton.Focus();
        }

        static Icon IconOf(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Hand: return SystemIcons.Error;
                case MessageBoxIcon.Question: return SystemIcons.Question;
                case MessageBoxIcon.Exclamation: return SystemIcons.Warning;
                case MessageBoxIcon.Asterisk: return SystemIcons.Information;
                default: return null;
            }
        }

        static DialogResult[] ResultsOf(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                default: return new[] { DialogResult.OK };
            }
        }

        /// <summary>
        /// The captions are fixed Spanish words whatever the current culture, whereas the library
        /// takes its message box button captions from its localizer.
        /// </summary>
        static string CaptionOf(DialogResult r)
        {
            switch (r)
            {
                case DialogResult.OK: return "Aceptar";
                case DialogResult.Cancel: return "Cancelar";
                case DialogResult.Yes: return "Sí";
                case DialogResult.No: return "No";
                case DialogResult.Retry: return "Reintentar";
                case DialogResult.Abort: return "Anular";
                default: return "Omitir";
            }
        }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => Show(null, text, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(string text, string caption) => Show(null, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => Show(null, text, caption, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => Show(null, text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => Show(null, text, caption, buttons, icon, defaultButton);
        public static DialogResult Show(IWin32Window owner, string text) => Show(owner, text, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(IWin32Window owner, string text, string caption) => Show(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) => Show(owner, text, caption, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => Show(owner, text, caption, buttons, icon, MessageBoxDefaultButton.Button1);

        /// <summary>
        /// These allowHtmlText overloads strip the tags, whereas the library renders them as bold,
        /// italic, colored or sized text.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, DefaultBoolean allowHtmlText) => Show(null, text, caption, buttons, icon, MessageBoxDefaultButton.Button1, allowHtmlText);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, DefaultBoolean allowHtmlText) => Show(owner, text, caption, buttons, icon, MessageBoxDefaultButton.Button1, allowHtmlText);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, DefaultBoolean allowHtmlText) => Show(null, text, caption, buttons, icon, defaultButton, allowHtmlText);

        // With allowHtmlText the text's format tags (<b>, <i>, <color=...>, ...) are not shown.
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, DefaultBoolean allowHtmlText)
            => Show(owner, allowHtmlText == DefaultBoolean.True ? LabelControl.StripMarkup(text) : text, caption, buttons, icon, defaultButton);

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            using (var f = new XtraMessageBoxForm(text, caption, buttons, icon, defaultButton))
            {
                Form ownerForm = (owner as Control)?.FindForm() ?? owner as Form;
                if (ownerForm == null || !ownerForm.Visible) ownerForm = null;
                if (ownerForm == null) f.StartPosition = FormStartPosition.CenterScreen;
                DialogResult r = ownerForm != null ? f.ShowDialog(ownerForm) : f.ShowDialog();
                return r == DialogResult.None ? f.CancelButton is Button c ? c.DialogResult : DialogResult.Cancel : r;
            }
        }
    }

    public enum LabelLineOrientation { Default, Horizontal, Vertical }
    public enum LineLocation { Default, Top, Bottom, Center, Left, Right }

    public class LabelControl : Label
    {
        bool html;

        public LabelControl() { AutoSize = true; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AllowHtmlString { get => html; set { html = value; Invalidate(); } }
        /// <summary>
        /// LineOrientation, LineLocation, SuperTip and ImageOptions are only stored here: OnPaint
        /// draws no line or image and no tooltip appears. The library's label draws them and shows
        /// the tip on hover, and with AllowHtmlString it formats the text instead of removing the
        /// tags.
        /// </summary>
        public LabelLineOrientation LineOrientation { get; set; }
        public LineLocation LineLocation { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ImageAlignToText ImageAlignToText { get; set; }
        public LabelImageOptions ImageOptions { get; } = new LabelImageOptions();

        // The text as the user sees it (markup removed when AllowHtmlString is set).
        public string ShownText => html ? StripMarkup(Text) : Text;

        internal static string StripMarkup(string text) =>
            Regex.Replace(text ?? "", @"</?\s*(b|i|u|s|br|size|color|backcolor|font|href)\b[^>]*>",
                m => m.Value.StartsWith("<br", StringComparison.OrdinalIgnoreCase) ? "\n" : "", RegexOptions.IgnoreCase);

        Font ShownFont => Appearance.Font != null && Appearance.Options.UseFont ? Appearance.Font : Font;

        public override Size GetPreferredSize(Size proposedSize)
        {
            Size s = TextRenderer.MeasureText(ShownText ?? "", ShownFont);
            return new Size(s.Width + Padding.Horizontal + 2, s.Height + Padding.Vertical);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Font font = ShownFont;
            Color fore = Appearance.Options.UseForeColor && !Appearance.ForeColor.IsEmpty ? Appearance.ForeColor : ForeColor;
            if (!Enabled) fore = SystemColors.GrayText;
            var flags = TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix;
            switch (Appearance.TextOptions.HAlignment)
            {
                case HorzAlignment.Center: flags |= TextFormatFlags.HorizontalCenter; break;
                case HorzAlignment.Far: flags |= TextFormatFlags.Right; break;
            }
            TextRenderer.DrawText(e.Graphics, ShownText ?? "", font, ClientRectangle, fore, flags);
        }
    }

    public class LabelImageOptions
    {
        public Image Image { get; set; }
        public ContentAlignment Alignment { get; set; }
    }

    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }

    public class SimpleButtonImageOptions
    {
        readonly SimpleButton owner;
        internal SimpleButtonImageOptions(SimpleButton owner) { this.owner = owner; }
        public Image Image { get => owner.Image; set => owner.Image = value; }
        /// <summary>
        /// SvgImage and SvgImageSize are only stored, so the button draws no vector image, unlike
        /// the library's button.
        /// </summary>
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        /// <summary>
        /// Only the four centered values change the layout. LeftTop, TopLeft and the other corner
        /// values leave TextImageRelation as it was, and ImageToTextIndent is ignored, whereas the
        /// library honors each alignment and the indent.
        /// </summary>
        public ImageAlignToText ImageToTextAlignment
        {
            get => align;
            set
            {
                align = value;
                switch (value)
                {
                    case ImageAlignToText.LeftCenter: owner.TextImageRelation = TextImageRelation.ImageBeforeText; break;
                    case ImageAlignToText.RightCenter: owner.TextImageRelation = TextImageRelation.TextBeforeImage; break;
                    case ImageAlignToText.TopCenter: owner.TextImageRelation = TextImageRelation.ImageAboveText; break;
                    case ImageAlignToText.BottomCenter: owner.TextImageRelation = TextImageRelation.TextAboveImage; break;
                }
            }
        }
        public int ImageToTextIndent { get; set; }
        ImageAlignToText align;
    }

    // A Button that paints its own face, so that its text shows also at the small sizes the editors use.
    public class PlainButton : Button
    {
        bool down;

        // Shown when the button has neither text nor image.
        internal virtual string FallbackText => "";
        internal bool SingleLine;

        protected override void OnMouseDown(MouseEventArgs e) { down = e.Button == MouseButtons.Left; Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { down = false; Invalidate(); base.OnMouseUp(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            var state = !Enabled ? System.Windows.Forms.VisualStyles.PushButtonState.Disabled
                : down ? System.Windows.Forms.VisualStyles.PushButtonState.Pressed
                : Focused || IsDefault ? System.Windows.Forms.VisualStyles.PushButtonState.Default : System.Windows.Forms.VisualStyles.PushButtonState.Normal;
            ButtonRenderer.DrawButton(g, ClientRectangle, state);
            string text = string.IsNullOrEmpty(Text) && Image == null ? FallbackText : Text;
            Rectangle r = Rectangle.Inflate(ClientRectangle, -2, -2);
            if (Image != null)
            {
                Size i = Image.Size;
                Point at;
                if (string.IsNullOrEmpty(text)) at = new Point(r.X + (r.Width - i.Width) / 2, r.Y + (r.Height - i.Height) / 2);
                else if (TextImageRelation == TextImageRelation.ImageAboveText) { at = new Point(r.X + (r.Width - i.Width) / 2, r.Y); r = Rectangle.FromLTRB(r.Left, r.Top + i.Height, r.Right, r.Bottom); }
                else if (TextImageRelation == TextImageRelation.TextAboveImage) { at = new Point(r.X + (r.Width - i.Width) / 2, r.Bottom - i.Height); r = Rectangle.FromLTRB(r.Left, r.Top, r.Right, r.Bottom - i.Height); }
                else if (TextImageRelation == TextImageRelation.TextBeforeImage) { at = new Point(r.Right - i.Width, r.Y + (r.Height - i.Height) / 2); r = Rectangle.FromLTRB(r.Left, r.Top, r.Right - i.Width, r.Bottom); }
                else { at = new Point(r.X, r.Y + (r.Height - i.Height) / 2); r = Rectangle.FromLTRB(r.Left + i.Width, r.Top, r.Right, r.Bottom); }
                if (Enabled) g.DrawImage(Image, new Rectangle(at, i)); else ControlPaint.DrawImageDisabled(g, Image, at.X, at.Y, BackColor);
            }
            if (SingleLine && !string.IsNullOrEmpty(text) && TextRenderer.MeasureText(text, Font).Width > r.Width)
            {
                while (text.Length > 1 && TextRenderer.MeasureText(text + "…", Font).Width > r.Width) text = text.Substring(0, text.Length - 1);
                text = text.TrimEnd() + "…";
            }
            TextRenderer.DrawText(g, text ?? "", Font, r, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding | TextFormatFlags.EndEllipsis
                | (SingleLine ? TextFormatFlags.SingleLine : TextFormatFlags.WordBreak));
        }
    }

    public class SimpleButton : PlainButton
    {
        /// <summary>
        /// With neither text nor image, this stub paints the first SuperTip item's text as the
        /// caption and shows no tooltip. The library leaves such a button blank and shows the
        /// SuperTip on hover.
        /// </summary>
        internal override string FallbackText => SuperTip != null && SuperTip.Items.Count > 0 ? SuperTip.Items[0].Text : "";

        public SimpleButton() { ImageOptions = new SimpleButtonImageOptions(this); }
        public SimpleButtonImageOptions ImageOptions { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public SuperToolTip SuperTip { get; set; }
        public DefaultBoolean ShowFocusRectangle { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles ButtonStyle { get; set; }
    }

    // A panel with a caption band on top; header buttons are plain buttons in the band.
    public class GroupControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        bool showCaption = true;

        public GroupControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            CustomHeaderButtons = new BaseButtonCollection();
            CustomHeaderButtons.Changed += (s, e) => LayoutHeaderButtons();
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        /// <summary>
        /// GroupStyle and CustomHeaderButtonsLocation are only stored. The caption band always
        /// looks the same and the header buttons always sit at its right end, whereas the library
        /// changes the look by style and can place the buttons before or after the text.
        /// </summary>
        public GroupStyle GroupStyle { get; set; }
        public bool ShowCaption { get => showCaption; set { showCaption = value; LayoutHeaderButtons(); Invalidate(); } }
        public BaseButtonCollection CustomHeaderButtons { get; }
        public GroupElementLocation CustomHeaderButtonsLocation { get; set; }
        public event BaseButtonEventHandler CustomButtonClick;

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text { get => base.Text; set { base.Text = value; LayoutHeaderButtons(); Invalidate(); } }

        int CaptionHeight => showCaption ? CaptionFont.Height + 8 : 0;
        Font CaptionFont => AppearanceCaption.Options.UseFont && AppearanceCaption.Font != null ? AppearanceCaption.Font : Font;

        public override Rectangle DisplayRectangle
        {
            get { Rectangle r = base.DisplayRectangle; int h = CaptionHeight; return new Rectangle(r.X + 2, r.Y + h, Math.Max(0, r.Width - 4), Math.Max(0, r.Height - h - 2)); }
        }

        // Raises CustomButtonClick as a click on that header button does.
        public void PerformCustomButtonClick(IBaseButton button) => CustomButtonClick?.Invoke(this, new BaseButtonEventArgs(button));

        ToolTip headerTips;

        void LayoutHeaderButtons()
        {
            foreach (Control c in new ArrayList(Controls)) if (c.Tag is GroupBoxButton) { Controls.Remove(c); c.Dispose(); }
            if (!showCaption || CustomHeaderButtons.Count == 0) return;
            if (headerTips == null) headerTips = new ToolTip();
            var font = new Font(Font.FontFamily, 7f);
            var buttons = new List<PlainButton>();
            int natural = 0;
            foreach (IBaseButton ib in CustomHeaderButtons)
            {
                var gb = (GroupBoxButton)ib;
                if (!gb.Properties.Visible) continue;
                // Header buttons show text only, falling back to the tip's first item or an
                // ellipsis, whereas the library draws each button's image and allows image-only
                // header buttons.
                string text = gb.Properties.Caption.Length > 0 ? gb.Properties.Caption : gb.Properties.SuperTip?.Items.Count > 0 ? gb.Properties.SuperTip.Items[0].Text : "…";
                var b = new PlainButton { Text = text, Tag = gb, TabStop = false, Enabled = gb.Properties.Enabled, Font = font, Height = CaptionHeight - 4, SingleLine = true };
                b.Width = TextRenderer.MeasureText(text, font).Width + 10;
                natural += b.Width + 2;
                b.Click += (s, e) => PerformCustomButtonClick((IBaseButton)((Control)s).Tag);
                headerTips.SetToolTip(b, text);
                buttons.Add(b);
            }
            // The caption keeps its room; the buttons share the rest.
            int room = Width - 16 - TextRenderer.MeasureText(Text ?? "", CaptionFont).Width;
            int x = Width - 4;
            for (int i = buttons.Count - 1; i >= 0; i--)
            {
                PlainButton b = buttons[i];
                if (natural > room) b.Width = Math.Max(24, room / buttons.Count - 2);
                x -= b.Width + 2;
                b.Location = new Point(x, 2);
                Controls.Add(b);
                b.BringToFront();
            }
        }

        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); LayoutHeaderButtons(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); LayoutHeaderButtons(); }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); LayoutHeaderButtons(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) headerTips?.Dispose();
            base.Dispose(disposing);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            if (showCaption)
            {
                var band = new Rectangle(0, 0, Width, CaptionHeight);
                g.FillRectangle(SystemBrushes.ControlLight, band);
                int right = Width - 6;
                foreach (Control c in Controls) if (c.Tag is GroupBoxButton) right = Math.Min(right, c.Left - 4);
                TextRenderer.DrawText(g, Text ?? "", CaptionFont, new Rectangle(6, 0, Math.Max(0, right - 6), CaptionHeight), ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            }
            g.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
        }
    }
}

namespace DevExpress.XtraEditors.ButtonPanel
{
    public interface IBaseButton
    {
        IButtonProperties Properties { get; }
    }

    public interface IButtonProperties
    {
        string Caption { get; }
        object Tag { get; }
        bool Visible { get; }
        bool Enabled { get; }
        SuperToolTip SuperTip { get; }
    }
}

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class ButtonImageOptions
    {
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class GroupBoxButton : IBaseButton
    {
        public GroupBoxButton(string caption, bool useCaption, ButtonImageOptions imageOptions, ButtonStyle style, string toolTip,
            int width, bool enabled, SuperToolTip superTip, bool useImage, bool isChecked, bool visible, object tag, int groupIndex)
        {
            // The style, width, useCaption, useImage, isChecked and groupIndex arguments are
            // dropped here. So a CheckButton never toggles and keeps no checked state, unlike the
            // library's group box buttons.
            Properties = new ButtonProperties { Caption = caption ?? "", Enabled = enabled, Visible = visible, Tag = tag, SuperTip = superTip, ToolTip = toolTip, ImageOptions = imageOptions };
        }

        public ButtonProperties Properties { get; }
        IButtonProperties IBaseButton.Properties => Properties;
    }

    public class ButtonProperties : IButtonProperties
    {
        public string Caption { get; set; } = "";
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public SuperToolTip SuperTip { get; set; }
        public string ToolTip { get; set; }
        public ButtonImageOptions ImageOptions { get; set; }
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle { PushButton, CheckButton }

    public class BaseButtonEventArgs : EventArgs
    {
        public BaseButtonEventArgs(IBaseButton button) { Button = button; }
        public IBaseButton Button { get; }
    }

    public delegate void BaseButtonEventHandler(object sender, BaseButtonEventArgs e);

    public class BaseButtonCollection : CollectionBase
    {
        public IBaseButton this[int index] => (IBaseButton)List[index];
        public int Add(IBaseButton button) => List.Add(button);
        public void AddRange(IBaseButton[] buttons) { foreach (var b in buttons) List.Add(b); }
        internal event EventHandler Changed;
        protected override void OnInsertComplete(int index, object value) => Changed?.Invoke(this, EventArgs.Empty);
        protected override void OnRemoveComplete(int index, object value) => Changed?.Invoke(this, EventArgs.Empty);
        protected override void OnClearComplete() => Changed?.Invoke(this, EventArgs.Empty);
    }
}

namespace DevExpress.Utils
{
    public enum GroupStyle { Default, Light, Card, Title }
    public enum GroupElementLocation { Default, BeforeText, AfterText }
}

namespace DevExpress.LookAndFeel
{
    // The form's look (skins are not drawn here); passed on to previews.
    public class UserLookAndFeel { }

    public static class DXSkinColors
    {
        public static class ForeColors
        {
            /// <summary>
            /// A fixed color here, whereas the library returns the active skin's question color.
            /// </summary>
            public static Color Question => Color.FromArgb(0, 120, 215);
        }
    }
}
