// Stand-in for DevComponents DotNetBar, written from this program's callers (the forms under src/):
// PanelEx, ButtonX, LabelX, StyleManager, SuperTooltip(+Info), MessageBoxEx and, in .Controls,
// GroupPanel, WarningBox and DataGridViewX, each a plain Windows Forms control underneath.
// Test hook: MessageBoxEx.Handler (null = the real MessageBox) answers instead of the dialog,
// and MessageBoxEx.LastText keeps the last message text.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    internal static class Img
    {
        /// <summary>The image drawn at the fixed size when one is set.</summary>
        public static Image Fit(Image image, Size size) =>
            image == null || size.IsEmpty || image.Size == size ? image : new Bitmap(image, size);
    }

    public class PanelEx : Panel
    {
        /// <summary>
        /// Stored but never used in drawing, unlike DotNetBar's PanelEx, which paints with these
        /// settings.
        /// </summary>
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
    }

    public class ButtonX : Button
    {
        Image image;
        Size fixedSize;
        eImagePosition position;
        Form hooked;

        public ButtonX() { ImagePosition = eImagePosition.Left; }

        /// <summary>
        /// Style and ColorTable are only stored here; DotNetBar's ButtonX draws itself with them.
        /// </summary>
        public eDotNetBarStyle Style { get; set; }
        public eButtonColor ColorTable { get; set; }
        /// <summary>Keys that click the button from anywhere on its form.</summary>
        public List<eShortcut> Shortcuts { get; } = new List<eShortcut>();

        public new Image Image
        {
            get => image;
            set { image = value; base.Image = Img.Fit(image, fixedSize); Place(); }
        }

        public Size ImageFixedSize
        {
            get => fixedSize;
            set { fixedSize = value; base.Image = Img.Fit(image, fixedSize); Place(); }
        }

        public eImagePosition ImagePosition
        {
            get => position;
            set { position = value; Place(); }
        }

        // Image beside the text (Left) or above it (Top); beside falls back to above when the
        // button is too narrow for both, so that the text stays readable.
        void Place()
        {
            bool top = position == eImagePosition.Top || base.Image != null && Text.Length > 0 &&
                Width < base.Image.Width + TextRenderer.MeasureText(Text, Font).Width + 16;
            TextImageRelation = top ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
            ImageAlign = top ? ContentAlignment.TopCenter : ContentAlignment.MiddleLeft;
            TextAlign = top ? ContentAlignment.BottomCenter : ContentAlignment.MiddleCenter;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Place();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            Place();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Form form = FindForm();
            if (form == null || form == hooked || Shortcuts.Count == 0) return;
            hooked = form;
            form.KeyPreview = true;
            form.KeyDown += (s, k) =>
            {
                if (Shortcuts.Contains((eShortcut)k.KeyData) && Enabled && Visible)
                {
                    PerformClick();
                    k.Handled = true;
                }
            };
        }
    }

    public class LabelX : Label
    {
        StringAlignment alignment;

        public LabelX() { TextAlign = ContentAlignment.MiddleLeft; }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        public StringAlignment TextAlignment
        {
            get => alignment;
            set
            {
                alignment = value;
                TextAlign = value == StringAlignment.Center ? ContentAlignment.MiddleCenter
                    : value == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            }
        }
    }

    public class StyleManager : Component
    {
        public StyleManager(IContainer container) { container?.Add(this); }
        /// <summary>
        /// Only stored; in DotNetBar setting ManagerStyle restyles the application's DotNetBar
        /// controls.
        /// </summary>
        public eStyle ManagerStyle { get; set; }
    }

    public class SuperTooltipInfo
    {
        /// <summary>
        /// Only the header and body text are kept. The footer text, both images and the color are
        /// dropped, whereas DotNetBar's super tooltip shows them.
        /// </summary>
        public SuperTooltipInfo(string headerText, string footerText, string bodyText,
            Image bodyImage, Image footerImage, eTooltipColor color)
        {
            HeaderText = headerText;
            BodyText = bodyText;
        }

        internal string HeaderText { get; }
        internal string BodyText { get; }
    }

    /// <summary>Shows a SuperTooltipInfo's body text as an ordinary tooltip.</summary>
    public class SuperTooltip : Component
    {
        readonly ToolTip tip = new ToolTip();

        public void SetSuperTooltip(Control control, SuperTooltipInfo info) =>
            tip.SetToolTip(control, info?.BodyText);

        public void SetSuperTooltip(BaseItem item, SuperTooltipInfo info) => item.Tip = info;

        protected override void Dispose(bool disposing)
        {
            if (disposing) tip.Dispose();
            base.Dispose(disposing);
        }
    }

    public static class MessageBoxEx
    {
        /// <summary>Test hook: when set, Show calls it instead of opening a dialog.</summary>
        public static Func<string, string, MessageBoxButtons, MessageBoxIcon, DialogResult> Handler;

        /// <summary>The text of the last message shown (or handed to Handler).</summary>
        public static string LastText;

        public static DialogResult Show(string text) =>
            Show(text, "", MessageBoxButtons.OK, MessageBoxIcon.None);

        /// <summary>
        /// Shows the plain Windows Forms MessageBox (or Handler's answer) rather than DotNetBar's
        /// styled message box.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            LastText = text;
            var handler = Handler;
            return handler != null ? handler(text, caption, buttons, icon) : MessageBox.Show(text, caption, buttons, icon);
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>
    /// Adds nothing to DataGridView, unlike DotNetBar's DataGridViewX, which draws in its own
    /// style.
    /// </summary>
    public class DataGridViewX : DataGridView
    {
    }

    /// <summary>A panel with its Text as a caption in a frame.</summary>
    public class GroupPanel : Panel
    {
        public GroupPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            Padding = new Padding(3, 20, 3, 3);
        }

        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();

        [Browsable(true)]
        public override string Text
        {
            get => base.Text;
            set { base.Text = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var caption = new Rectangle(0, 0, Width, Padding.Top);
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, caption);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis |
                (Style.TextAlignment == eStyleTextAlignment.Center ? TextFormatFlags.HorizontalCenter
                    : RightToLeft == RightToLeft.Yes ? TextFormatFlags.Right | TextFormatFlags.RightToLeft : TextFormatFlags.Left);
            TextRenderer.DrawText(e.Graphics, Text, Font, caption, ForeColor, flags);
        }
    }

    /// <summary>A strip showing Image and Text, with an options link and a close link.</summary>
    public class WarningBox : Panel
    {
        readonly PictureBox picture = new PictureBox { Dock = DockStyle.Left, SizeMode = PictureBoxSizeMode.CenterImage, Width = 0 };
        readonly Label label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        readonly LinkLabel options = new LinkLabel { Dock = DockStyle.Right, AutoSize = true, TextAlign = ContentAlignment.MiddleCenter, Text = "Options" };
        readonly LinkLabel close = new LinkLabel { Dock = DockStyle.Right, AutoSize = true, TextAlign = ContentAlignment.MiddleCenter, Text = "X" };
        readonly Timer timer = new Timer();
        bool optionsVisible = true, closeVisible = true;

        public WarningBox()
        {
            // Dock is laid out from the last control added: links at the right, picture at the left, text between.
            Controls.Add(label);
            Controls.Add(picture);
            Controls.Add(options);
            Controls.Add(close);
            options.LinkClicked += (s, e) => OptionsClick?.Invoke(this, EventArgs.Empty);
            close.LinkClicked += (s, e) => CloseClick?.Invoke(this, EventArgs.Empty);
            timer.Tick += (s, e) => { timer.Stop(); Visible = false; };
        }

        public event EventHandler CloseClick;
        public event EventHandler OptionsClick;

        [Browsable(true)]
        public override string Text
        {
            get => base.Text;
            set { base.Text = value; label.Text = value; }
        }

        public Image Image
        {
            get => picture.Image;
            set { picture.Image = value; picture.Width = value == null ? 0 : value.Width + 6; }
        }

        public string OptionsText
        {
            get => options.Text;
            set => options.Text = value;
        }

        public bool OptionsButtonVisible
        {
            get => optionsVisible;
            set => options.Visible = optionsVisible = value;
        }

        public bool CloseButtonVisible
        {
            get => closeVisible;
            set => close.Visible = closeVisible = value;
        }

        /// <summary>Seconds after being shown until the box hides itself (0: stays).</summary>
        public int AutoCloseTimeout { get; set; }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            timer.Stop();
            if (Visible && AutoCloseTimeout > 0)
            {
                timer.Interval = AutoCloseTimeout * 1000;
                timer.Start();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
