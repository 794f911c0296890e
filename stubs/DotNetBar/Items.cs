// Stand-in for DevComponents DotNetBar, written from this program's callers (the designers under src/):
// Bar and RibbonBar show their Items (BaseItem: ButtonItem, LabelItem, CheckBoxItem) in order as
// Windows Forms tool strip items; a ButtonItem with SubItems is a split button whose drop-down
// holds them. Each item keeps its own state and pushes it to the tool strip item showing it.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>Items of a bar or sub items of an item; any change rebuilds what shows them.</summary>
    public class BaseItemCollection : Collection<BaseItem>
    {
        readonly Action changed;

        internal BaseItemCollection(Action changed) { this.changed = changed; }

        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items)
            {
                item.Host = changed;
                Items.Add(item);
            }
            changed();
        }

        protected override void InsertItem(int index, BaseItem item)
        {
            item.Host = changed;
            base.InsertItem(index, item);
            changed();
        }

        protected override void SetItem(int index, BaseItem item)
        {
            item.Host = changed;
            base.SetItem(index, item);
            changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            changed();
        }
    }

    internal static class Strip
    {
        // Mono's ToolStrip lays items out left to right whatever RightToLeft says: there, on a
        // right-to-left strip, items are aligned to the right edge (Far ones to the left) so the
        // strip reads as on Windows, where the ToolStrip mirrors itself.
        static readonly bool mono = Type.GetType("Mono.Runtime") != null;

        public static void Fill(ToolStrip strip, BaseItemCollection items, bool ribbon)
        {
            bool mirrored = mono && strip.RightToLeft == RightToLeft.Yes;
            strip.SuspendLayout();
            strip.Items.Clear();
            foreach (BaseItem item in items)
            {
                item.Mirrored = mirrored;
                ToolStripItem view = item.CreateView(false);
                if (ribbon) view.TextImageRelation = TextImageRelation.ImageAboveText;
                strip.Items.Add(view);
            }
            strip.ResumeLayout();
        }
    }

    public abstract class BaseItem
    {
        string text = "";
        bool visible = true;
        SuperTooltipInfo tip;
        internal Action Host;          // rebuilds the strip or menu that shows this item
        internal bool Mirrored;        // set by Strip.Fill
        internal virtual bool Far => false;
        private protected ToolStripItem View;  // the tool strip item showing this item, once shown

        protected BaseItem() { SubItems = new BaseItemCollection(() => Host?.Invoke()); }

        public string Name { get; set; }
        public BaseItemCollection SubItems { get; }

        public string Text
        {
            get => text;
            set { text = value ?? ""; Sync(); }
        }

        public bool Visible
        {
            get => visible;
            set { visible = value; Sync(); }
        }

        internal SuperTooltipInfo Tip
        {
            get => tip;
            set { tip = value; Sync(); }
        }

        internal ToolStripItem CreateView(bool inMenu)
        {
            View = Make(inMenu);
            View.Name = Name;
            Sync();
            return View;
        }

        protected abstract ToolStripItem Make(bool inMenu);

        protected virtual void Sync()
        {
            if (View == null) return;
            View.Text = text;
            View.Visible = visible;
            View.ToolTipText = tip?.BodyText;
            View.Alignment = Far != Mirrored ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
        }
    }

    public class ButtonItem : BaseItem
    {
        Image image;
        Size fixedSize;

        public Image Image
        {
            get => image;
            set { image = value; Sync(); }
        }

        public Size ImageFixedSize
        {
            get => fixedSize;
            set { fixedSize = value; Sync(); }
        }

        /// <summary>
        /// Only stored: the view is always set to show image and text, while in DotNetBar
        /// ButtonStyle chooses among text only, image and text, and similar modes.
        /// </summary>
        public eButtonStyle ButtonStyle { get; set; }
        public int SubItemsExpandWidth { get; set; }

        public event EventHandler Click;

        public void PerformClick() => Click?.Invoke(this, EventArgs.Empty);

        protected override ToolStripItem Make(bool inMenu)
        {
            ToolStripDropDownItem drop = null;
            ToolStripItem view;
            if (inMenu)
                view = drop = new ToolStripMenuItem();
            else if (SubItems.Count > 0)
            {
                var split = new ToolStripSplitButton();
                split.ButtonClick += (s, e) => PerformClick();
                view = drop = split;
            }
            else
                view = new ToolStripButton();
            if (!(view is ToolStripSplitButton))
                view.Click += (s, e) => PerformClick();
            if (drop != null)
                foreach (BaseItem sub in SubItems)
                    drop.DropDownItems.Add(sub.CreateView(true));
            view.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            view.ImageScaling = ToolStripItemImageScaling.None;
            return view;
        }

        protected override void Sync()
        {
            base.Sync();
            if (View == null) return;
            View.Image = Img.Fit(image, fixedSize);
            // An item with no text of its own is named by its tooltip's title, so it can be told apart.
            if (Text.Length == 0 && Tip != null) View.Text = Tip.HeaderText;
        }
    }

    public class LabelItem : BaseItem
    {
        StringAlignment alignment;
        eItemAlignment itemAlignment;
        int width;

        public StringAlignment TextAlignment
        {
            get => alignment;
            set { alignment = value; Sync(); }
        }

        public int Width
        {
            get => width;
            set { width = value; Sync(); }
        }

        public eItemAlignment ItemAlignment
        {
            get => itemAlignment;
            set { itemAlignment = value; Sync(); }
        }

        internal override bool Far => itemAlignment == eItemAlignment.Far;
        public Cursor Cursor { get; set; }

        public event EventHandler DoubleClick;

        protected override ToolStripItem Make(bool inMenu)
        {
            var view = new ToolStripLabel { DoubleClickEnabled = true };
            view.DoubleClick += (s, e) => DoubleClick?.Invoke(this, EventArgs.Empty);
            view.MouseEnter += (s, e) => { if (Cursor != null && view.Owner != null) view.Owner.Cursor = Cursor; };
            view.MouseLeave += (s, e) => { if (Cursor != null && view.Owner != null) view.Owner.Cursor = Cursors.Default; };
            return view;
        }

        protected override void Sync()
        {
            base.Sync();
            if (View == null) return;
            View.TextAlign = alignment == StringAlignment.Center ? ContentAlignment.MiddleCenter
                : alignment == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            if (width > 0)
            {
                View.AutoSize = false;
                View.Width = width;
            }
        }
    }

    public class CheckBoxItem : BaseItem
    {
        bool isChecked;

        public bool Checked
        {
            get => isChecked;
            set { isChecked = value; Sync(); }
        }

        protected override ToolStripItem Make(bool inMenu)
        {
            ToolStripItem view;
            if (inMenu)
            {
                var m = new ToolStripMenuItem { CheckOnClick = true };
                m.CheckedChanged += (s, e) => isChecked = m.Checked;
                view = m;
            }
            else
            {
                var b = new ToolStripButton { CheckOnClick = true };
                b.CheckedChanged += (s, e) => isChecked = b.Checked;
                view = b;
            }
            view.DisplayStyle = ToolStripItemDisplayStyle.Text;
            return view;
        }

        protected override void Sync()
        {
            base.Sync();
            if (View is ToolStripButton b) b.Checked = isChecked;
            else if (View is ToolStripMenuItem m) m.Checked = isChecked;
        }
    }

    /// <summary>A tool strip showing its Items in order.</summary>
    public class Bar : ToolStrip, ISupportInitialize
    {
        public Bar()
        {
            Items = new BaseItemCollection(Rebuild);
            AutoSize = false;
            Dock = DockStyle.None;
            GripStyle = ToolStripGripStyle.Hidden;
        }

        public new BaseItemCollection Items { get; }
        /// <summary>
        /// AntiAlias, BarType, DockSide and Style are only stored; in DotNetBar they change how the
        /// bar is drawn and docked.
        /// </summary>
        public bool AntiAlias { get; set; }
        public eBarType BarType { get; set; }
        public eDockSide DockSide { get; set; }
        public eDotNetBarStyle Style { get; set; }

        void Rebuild() => Strip.Fill(this, Items, false);

        protected override void OnHandleCreated(EventArgs e)
        {
            Rebuild();
            base.OnHandleCreated(e);
        }

        protected override void OnRightToLeftChanged(EventArgs e)
        {
            Rebuild();
            base.OnRightToLeftChanged(e);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A panel showing its Items as large buttons over its title Text; child controls dock in it too.</summary>
    public class RibbonBar : Panel
    {
        readonly ToolStrip strip = new ToolStrip
        {
            Dock = DockStyle.Fill,
            AutoSize = false,
            GripStyle = ToolStripGripStyle.Hidden,
            CanOverflow = true,
        };

        readonly Label title = new Label { Dock = DockStyle.Bottom, Height = 18, TextAlign = ContentAlignment.MiddleCenter };

        public RibbonBar()
        {
            Items = new BaseItemCollection(Rebuild);
            // The last added docks first: the title takes the bottom, the strip the rest.
            Controls.Add(strip);
            Controls.Add(title);
        }

        public BaseItemCollection Items { get; }
        /// <summary>
        /// These settings and the style objects below are only stored, whereas DotNetBar's
        /// RibbonBar uses them for overflow, item alignment and its look.
        /// </summary>
        public bool AutoOverflowEnabled { get; set; }
        public bool ContainerControlProcessDialogKey { get; set; }
        public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle BackgroundMouseOverStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyleMouseOver { get; } = new ElementStyle();

        [Browsable(true)]
        public override string Text
        {
            get => base.Text;
            set { base.Text = value; title.Text = value; }
        }

        void Rebuild() => Strip.Fill(strip, Items, true);

        protected override void OnHandleCreated(EventArgs e)
        {
            Rebuild();
            // A group docked at a side widens to show all its items rather than hide some in an overflow.
            if (Dock == DockStyle.Left || Dock == DockStyle.Right)
            {
                int need = 8;
                foreach (ToolStripItem view in strip.Items)
                    if (view.Available) need += view.GetPreferredSize(Size.Empty).Width + view.Margin.Horizontal;
                if (need > Width) Width = need;
            }
            base.OnHandleCreated(e);
        }

        protected override void OnRightToLeftChanged(EventArgs e)
        {
            Rebuild();
            base.OnRightToLeftChanged(e);
        }
    }
}
